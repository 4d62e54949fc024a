/*
 * Hooks into document loading so that a child document gets its link property set to the parent's
 * GUID before its collection loads. `SetMainFrm` stores the host form and the IMDB object for
 * error reporting. `BeforeLoadCollection` copies the parent GUID into the matching property, marks
 * the document with a SKIP tag of -1, and calls `LoadCollectionBE` itself. When that nested load
 * comes back through the hook, the tag is found, reset to 0, and the hook returns at once.
 */
using System;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
    [System.Serializable()]
    public class RTCDocHelper : com.obrivia.doc.IDDocHelper
    {
        MyWebEntryPoint MainFrm;
        IMDBObj IMDB;
        
        
        public static void ImdbInit(IMDBObj IMDB)
        {
            return;
        }

        public RTCDocHelper()
        {}
        public RTCDocHelper(Object w, Object imdb)
        {
            SetMainFrm(w, imdb);
        }

        public override void SetMainFrm(Object mainfrm, Object imdb)
        {
            // A wrong argument type throws `InvalidCastException` here, before the base class is
            // set.
            MainFrm = (MyWebEntryPoint) mainfrm;
            IMDB = (IMDBObj) imdb;
            base.SetMainFrm(mainfrm, imdb);
            return;
        }
        
        public override void BeforeLoadCollection(com.obrivia.doc.IDDocument Doc, com.obrivia.doc.IDDocument Parent, com.obrivia.doc.IDCollection Collection, com.obrivia.IDVariant Skip)
        {
            try
            {
                // A SKIP of -1 means this call is the nested load started below. Resetting the tag
                // to 0 lets later loads go through the hook again.
                if (Doc != null && Doc.GetTag((new IDVariant("SKIP"))).equals((new IDVariant(-1L)), true))
                {
                    Doc.SetTag(new IDVariant("SKIP"), new IDVariant(0L));
                    return;
                }
                if (Doc != null && Parent != null)
                {
                    // Application documents are never given parent links here.
                    if (Application.IsMyInstance(Doc))
                    {
                        return;
                    }
                    IDVariant DocTypeName = new IDVariant(Doc.TypeName());
                    // The branch is chosen by whether `IDL.Find` gives 0 for "RTCU" in the
                    // document's type name. When it does, the parent GUID goes into a link
                    // property; otherwise it goes into the document's own GUID.
                    if (com.obrivia.IDL.Find(DocTypeName, new IDVariant("RTCU")).equals(new IDVariant(0L), true))
                    {
                        // Frame documents get no parent link, but they still get the application
                        // link below.
                        if (!Frame.IsMyInstance(Doc))
                        {
                            if (Constant.IsMyInstance(Doc))
                            {
                                // For constants, the parent GUID goes into VALUELIST rather than
                                // PARENT.
                                IDVariant ParGuid = new IDVariant(0, 1);
                                IDVariant DocValueList = new IDVariant(0, 1);
                                ParGuid = new IDVariant(Parent.GetPropertyIndex(new IDVariant("GUID").stringValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue()));
                                DocValueList = new IDVariant(Doc.GetPropertyIndex(new IDVariant("VALUELIST").stringValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue()));
                                // A property index of 0 counts as missing, so the copy happens
                                // only when both the parent's GUID and the target property exist.
                                if ((ParGuid.compareTo((new IDVariant(0L)), true) != 0 && DocValueList.compareTo((new IDVariant(0L)), true) != 0))
                                {
                                    Doc.SetTag(new IDVariant("SKIP"), new IDVariant(-1L));
                                    Doc.SetPropByIndex(DocValueList.intValue(), Parent.GetPropByIndex(ParGuid.intValue()));
                                }
                            }
                            else
                            {
                                IDVariant ParGuid = new IDVariant(0, 1);
                                IDVariant DocParent = new IDVariant(0, 1);
                                ParGuid = new IDVariant(Parent.GetPropertyIndex(new IDVariant("GUID").stringValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue()));
                                DocParent = new IDVariant(Doc.GetPropertyIndex(new IDVariant("PARENT").stringValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue()));
                                if ((ParGuid.compareTo((new IDVariant(0L)), true) != 0 && DocParent.compareTo((new IDVariant(0L)), true) != 0))
                                {
                                    Doc.SetTag(new IDVariant("SKIP"), new IDVariant(-1L));
                                    Doc.SetPropByIndex(DocParent.intValue(), Parent.GetPropByIndex(ParGuid.intValue()));
                                }
                            }
                        }
                        // This runs after the parent-link step, so a document can get both its
                        // parent link and its application link in one call.
                        if (Application.IsMyInstance(Parent))
                        {
                            IDVariant ParGuid = new IDVariant(0, 1);
                            IDVariant DocApplication = new IDVariant(0, 1);
                            ParGuid = new IDVariant(Parent.GetPropertyIndex(new IDVariant("GUID").stringValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue()));
                            DocApplication = new IDVariant(Doc.GetPropertyIndex(new IDVariant("APPLICATION").stringValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue()));
                            if ((ParGuid.compareTo((new IDVariant(0L)), true) != 0 && DocApplication.compareTo((new IDVariant(0L)), true) != 0))
                            {
                                Doc.SetTag(new IDVariant("SKIP"), new IDVariant(-1L));
                                Doc.SetPropByIndex(DocApplication.intValue(), Parent.GetPropByIndex(ParGuid.intValue()));
                            }
                        }
                        // The tag is -1 only if some copy above took place; then `Skip` tells the
                        // caller, and the collection is loaded here with the filled-in key.
                        if (Doc.GetTag(new IDVariant("SKIP")).equals(new IDVariant(-1L), true))
                        {
                            Skip.set(new IDVariant(-1L));
                            Doc.LoadCollectionBE(Collection);
                        }
                    }
                    else
                    {
                        IDVariant ParentGuid = new IDVariant(0, 1);
                        IDVariant DocGuid = new IDVariant(0, 1);
                        ParentGuid = new IDVariant(Parent.GetPropertyIndex(new IDVariant("GUID").stringValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue()));
                        DocGuid = new IDVariant(Doc.GetPropertyIndex(new IDVariant("GUID").stringValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue()));
                        // When GUID is missing, RTCGUID is used as the target instead.
                        if (DocGuid.equals(new IDVariant(0L), true))
                        {
                            DocGuid = new IDVariant(Doc.GetPropertyIndex(new IDVariant("RTCGUID").stringValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue(), new IDVariant((-1L)).booleanValue()));
                        }
                        if ((ParentGuid.compareTo((new IDVariant(0L)), true) != 0 && DocGuid.compareTo((new IDVariant(0L)), true) != 0))
                        {
                            Doc.SetPropByIndex(DocGuid.intValue(), Parent.GetPropByIndex(ParentGuid.intValue()));
                            Doc.SetTag(new IDVariant("SKIP"), new IDVariant(-1L));
                            Skip.set(new IDVariant(-1L));
                            Doc.LoadCollectionBE(Collection); 
                        }
                    }
                }
            }
            catch (System.Exception xc)
            {
                // Errors are reported through the host form's error object rather than thrown back
                // into the load.
                MainFrm.ErrObj.ProcError("RTCDocHelper", "GlobalBeforeLoadCollection", xc);
            }
            return;
        }
    }
}
