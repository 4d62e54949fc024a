// Stand-in for the runtime: written from the project's callers only (see README).
// Base of the generated documents. Values live in aVars (property index i -> aVars[i-1]) and
// are described by the class metadata (GetMD()). The generated classes override the hooks
// (SetMainFrm, GetMD, GetCollByIndex, SetPropByIndex, ...) and the events (OnInit,
// BeforeSave, OnChangingProperty, OnEndTrans, OnLoadXMLObj, ...); this class calls them.
// Persistence is in IDDocument.Xml.cs (SaveToXML/LoadFromXML) and IDDocument.Db.cs
// (SaveToDB/LoadFromDB and the collection loads).
using System;
using System.Collections;
using com.obrivia.ids;

namespace com.obrivia.doc
{
    [Serializable]
    public partial class IDDocument
    {
        /// <summary>Flags of AddQuery (documents mapped to tables).</summary>
        public static class DOMDQuery
        {
            public const int DOMDQRY_HAVINGROWS = 1;
        }

        /// <summary>Property values; index i of the metadata is aVars[i-1].</summary>
        public IDVariant[] aVars;

        /// <summary>Set on a document that is new for the database (SaveToDB inserts it).</summary>
        public bool Inserted;

        /// <summary>Shown by UI lists only when their collection has ShowHidden.</summary>
        public bool Hidden;

        /// <summary>Text of the last failure of SaveToDB/LoadFromDB/validation ("" if none).</summary>
        public string LastError = "";

        private bool deleted;
        private bool selected;
        private bool updated;
        private bool uiModified;
        private object docMainFrm;
        private object docImdb;
        private bool initPending;
        internal IDCollection parentColl;
        private IDDocument parentDoc;
        private IDVariant[] origVars;
        private Hashtable tags;
        private Hashtable objTags;

        // transactions
        private int transLevel;
        private Hashtable transModified = new Hashtable();   // prop index -> true, in the open transaction
        private bool firingChanging;
        private bool firingEndTrans;

        /// <summary>Counts changes to any document; SaveToDB uses it to see changes made by its own events.</summary>
        internal static long ChangeCounter;

        // ---- flags ----

        /// <summary>Marked for deletion: SaveToDB deletes it, XML saves leave it out.</summary>
        public bool Deleted
        {
            get { return deleted; }
            set
            {
                if (deleted == value)
                    return;
                deleted = value;
                NoteChanged();
            }
        }

        public bool Selected()
        {
            return selected;
        }

        public void SetSelected(bool Value)
        {
            selected = Value;
        }

        /// <summary>True when the document changed since it was loaded or saved.</summary>
        public bool Updated()
        {
            return updated;
        }

        public void SetUpdated(bool Value)
        {
            updated = Value;
        }

        public bool IsModified()
        {
            return updated || deleted || uiModified;
        }

        /// <summary>True if property Idx changed in the open transaction (or since the last save).</summary>
        public bool WasModified(int Idx)
        {
            if (transModified.ContainsKey(Idx))
                return true;
            if (transLevel > 0 || firingEndTrans)
                return false;
            return !DocValues.Same(GetPropDirect(Idx), GetPropOrigValue(Idx));
        }

        public void SetUIModified()
        {
            uiModified = true;
            RefreshUI();
        }

        // ---- hierarchy ----

        /// <summary>The document that owns the collection holding this one (or the one set with SetParent).</summary>
        public IDDocument Parent()
        {
            if (parentDoc != null)
                return parentDoc;
            if (parentColl != null)
                return parentColl.ParentDoc;
            return null;
        }

        public void SetParent(IDDocument Doc)
        {
            parentDoc = Doc;
        }

        public IDCollection ParentCollection()
        {
            return parentColl;
        }

        public virtual string TypeName()
        {
            return GetType().Name;
        }

        // ---- hooks overridden by the generated classes ----

        public virtual void SetMainFrm(object mainfrm, object imdb)
        {
            if (mainfrm != null)
                docMainFrm = mainfrm;
            if (imdb != null)
                docImdb = imdb;
            DOMDObj md = GetMD();
            if (md != null)
            {
                for (int i = 1; i <= md.GetNumColl(); i++)
                {
                    IDCollection c = GetCollByIndex(i);
                    if (c != null)
                        c.SetParentDoc(this, i);
                }
            }
            if (initPending && GetMainFrm() != null)
            {
                initPending = false;
                FireOnInit();
            }
        }

        public virtual object GetMainFrm() { return docMainFrm; }
        public virtual object GetIMDB() { return docImdb; }
        public virtual IDDocHelper GetDocHelper() { return null; }
        public virtual void RefreshUI() { }
        public virtual ArrayList GetModifiedList() { return null; }
        public virtual Hashtable GetSchemaCache() { return null; }
        public virtual DOMDObj GetMD() { return null; }
        public virtual DOMDObj GetMD(string ClassName) { return null; }
        public virtual IDDocument CreateDocument(string ClassName) { return null; }
        public virtual IDCollection GetCollByIndex(int Idx) { return null; }
        public virtual string GetDBExpr(int PropIdx) { return ""; }
        public virtual void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment) { }
        public virtual WebForm Show(int OpenAs) { return null; }

        public virtual void Init()
        {
            InitDefaults();
            MDOInit.Init(this);
        }

        public virtual void InitDefaults()
        {
        }

        public virtual void InternalValidate(int Reason, IDVariant bError)
        {
            MDOInit.InternalValidate(this, Reason, bError);
        }

        /// <summary>Default setter: the generated overrides call it for indexes they don't know.</summary>
        public virtual void SetPropByIndex(int Idx, IDVariant NewValue)
        {
            ChangePropDirect(Idx, NewValue, false);
        }

        public virtual IDVariant GetPropByIndex(int Idx)
        {
            return GetPropDirect(Idx);
        }

        // ---- events (overridden by the documents) ----

        public virtual void OnInit() { }
        public virtual void BeforeSave(IDVariant Skip, IDVariant Cancel, IDVariant Phase) { }
        public virtual void AfterLoad(IDVariant AlreadyLoaded, IDArray LoadedCollections) { }
        public virtual void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip) { }
        public virtual void OnChange() { }
        public virtual void OnChangingProperty(IDVariant PropertyIndex, IDVariant Cancel) { }
        public virtual void OnDuplicate(IDDocument DocumentoOriginale) { }
        public virtual void OnEndTrans() { }
        public virtual void OnExpand() { }
        public virtual void OnShow(IDVariant FormName) { }
        public virtual void OnSQLQuery(IDVariant SQL, IDVariant Phase, IDVariant Where) { }
        public virtual void OnGetIcon(IDVariant Icon, IDVariant IconType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame) { }
        public virtual void OnGetName(IDVariant Name, IDVariant NameType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame) { }
        public virtual void OnGetTooltip(IDVariant Tooltip, IDVariant TooltipType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame) { }
        public virtual void OnGetNamedPropertyDefinition(IDVariant PropertyName, DOMDProp PropertyDefinition) { }
        public virtual void OnGetNamedPropertyValue(IDVariant PropertyName, IDVariant PropertyValue) { }
        public virtual void OnSetNamedPropertyValue(IDVariant PropertyName, IDVariant PropertyValue) { }
        public virtual void OnLoadXMLObj(IDVariant NomeInterno, IDVariant TagEsterno, IDVariant Cancel) { }
        public virtual void OnLoadXMLProp(IDVariant NomeInterno, IDVariant TagEsterno, IDVariant Valore, IDVariant Elemento, IDVariant Cancel) { }

        // ---- initialisation (MDOInit) ----

        internal void InitValues()
        {
            if (aVars == null)
                aVars = new IDVariant[0];
            for (int i = 0; i < aVars.Length; i++)
                aVars[i] = null;
            origVars = null;
            transModified.Clear();
            updated = false;
        }

        internal void FireOnInit()
        {
            if (GetMainFrm() == null)
            {
                // No main frame yet: the event needs it, so it runs when SetMainFrm brings one.
                initPending = true;
                return;
            }
            OnInit();
            SetOriginal();
        }

        // ---- property values ----

        public IDVariant GetPropDirect(int Idx)
        {
            if (aVars == null || Idx < 1 || Idx > aVars.Length || aVars[Idx - 1] == null)
                return new IDVariant();
            return new IDVariant(aVars[Idx - 1]);
        }

        public void ChangePropDirect(int Idx, IDVariant NewValue)
        {
            ChangePropDirect(Idx, NewValue, false);
        }

        /// <summary>
        /// Sets property Idx. A real change marks the document modified, notes the property in
        /// the open transaction and fires OnChangingProperty (the handler may normalise the value
        /// through the setters, or set Cancel to restore the old value). Only a transaction
        /// (BeginTrans/EndTrans, as the code and the panels open one for a user's edit) ends with
        /// OnEndTrans: a setter called by code outside one fires no OnEndTrans (e.g. the designer's
        /// filter documents, or ConfigureDocForParameters copying a layer into a document).
        /// With NoEvents the value is only stored.
        /// </summary>
        public void ChangePropDirect(int Idx, IDVariant NewValue, bool NoEvents)
        {
            if (Idx < 1)
                return;
            if (aVars == null)
                aVars = new IDVariant[0];
            if (Idx > aVars.Length)
                Array.Resize(ref aVars, Idx);
            IDVariant old = aVars[Idx - 1];
            IDVariant nv = NewValue == null ? null : new IDVariant(NewValue);
            if (DocValues.Same(old, nv))
                return;
            aVars[Idx - 1] = nv;
            if (NoEvents)
                return;

            if (transLevel > 0 || firingEndTrans)
                transModified[Idx] = true;
            updated = true;
            NoteChanged();
            if (!firingChanging)
            {
                firingChanging = true;
                try
                {
                    IDVariant cancel = new IDVariant(0);
                    OnChangingProperty(new IDVariant(Idx), cancel);
                    if (cancel.booleanValue())
                        aVars[Idx - 1] = old;
                }
                finally
                {
                    firingChanging = false;
                }
            }
        }

        private void NoteChanged()
        {
            ChangeCounter++;
            ArrayList ml = null;
            try { ml = GetModifiedList(); } catch (Exception) { }
            if (ml != null && !ml.Contains(this))
                ml.Add(this);
            try { RefreshUI(); } catch (Exception) { }
        }

        public void BeginTrans()
        {
            if (transLevel == 0)
                transModified.Clear();
            transLevel++;
        }

        /// <summary>Closes a transaction; the outermost one fires OnEndTrans and OnChange when something changed.</summary>
        public void EndTrans()
        {
            if (transLevel == 0)
                return;
            transLevel--;
            if (transLevel > 0 || transModified.Count == 0 || firingEndTrans)
                return;
            firingEndTrans = true;
            try
            {
                OnEndTrans();
                OnChange();
            }
            finally
            {
                firingEndTrans = false;
                transModified.Clear();
            }
        }

        /// <summary>Current values become the original ones: the document is no longer modified.</summary>
        public void SetOriginal()
        {
            int n = aVars == null ? 0 : aVars.Length;
            origVars = new IDVariant[n];
            for (int i = 0; i < n; i++)
                origVars[i] = aVars[i] == null ? null : new IDVariant(aVars[i]);
            updated = false;
            uiModified = false;
        }

        public IDVariant GetPropOrigValue(int Idx)
        {
            if (origVars == null)
                return new IDVariant();
            if (Idx < 1 || Idx > origVars.Length || origVars[Idx - 1] == null)
                return new IDVariant();
            return new IDVariant(origVars[Idx - 1]);
        }

        public void SetPropOrigValue(int Idx, IDVariant Value)
        {
            if (Idx < 1)
                return;
            if (origVars == null)
                origVars = new IDVariant[aVars == null ? Idx : Math.Max(aVars.Length, Idx)];
            if (Idx > origVars.Length)
                Array.Resize(ref origVars, Idx);
            origVars[Idx - 1] = Value == null ? null : new IDVariant(Value);
        }

        /// <summary>Puts the original values back (undo of the changes since SetOriginal).</summary>
        public void RestoreOriginal()
        {
            if (origVars == null)
                return;
            if (aVars == null || aVars.Length < origVars.Length)
                Array.Resize(ref aVars, origVars.Length);
            for (int i = 0; i < aVars.Length; i++)
                aVars[i] = i < origVars.Length && origVars[i] != null ? new IDVariant(origVars[i]) : null;
            updated = false;
            uiModified = false;
        }

        /// <summary>
        /// Index of the first property matching Name: by ObjTag or Name (ByTag), by Concept
        /// (ByConcept), by DBCode (ByDBCode), by UIName (ByUIName); with no flag, by ObjTag.
        /// 0 when there is none.
        /// </summary>
        public long GetPropertyIndex(string Name, bool ByTag, bool ByConcept, bool ByDBCode, bool ByUIName)
        {
            DOMDObj md = GetMD();
            if (md == null || Name == null)
                return 0;
            if (!ByTag && !ByConcept && !ByDBCode && !ByUIName)
                ByTag = true;
            for (int i = 1; i <= md.GetNumProp(); i++)
            {
                DOMDProp p = md.GetProp(i);
                if (p == null)
                    continue;
                if (ByTag && (Eq(p.ObjTag, Name) || Eq(p.Name, Name)))
                    return i;
                if (ByConcept && Eq(p.Concept, Name))
                    return i;
                if (ByDBCode && Eq(p.DBCode, Name))
                    return i;
                // 004's Properties finds its panel fields' codes (the properties' tags) with only this flag
                if (ByUIName && (Eq(p.UIName, Name) || Eq(p.ObjTag, Name)))
                    return i;
            }
            return 0;
        }

        private static bool Eq(string a, string b)
        {
            return a != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Value of a named property: the document's OnGetNamedPropertyValue answers first;
        /// otherwise the property with that ObjTag/Name.
        /// </summary>
        public IDVariant GetNamedPropertyValue(string Name)
        {
            IDVariant v = new IDVariant();
            OnGetNamedPropertyValue(new IDVariant(Name), v);
            if (!DocValues.IsNull(v))
                return v;
            long idx = GetPropertyIndex(Name, true, false, false, false);
            if (idx > 0)
                return GetPropByIndex((int)idx);
            return v;
        }

        /// <summary>Sets a named property through OnSetNamedPropertyValue, or the property with that name.</summary>
        public void SetNamedPropertyValue(string Name, IDVariant Value)
        {
            long idx = GetPropertyIndex(Name, true, false, false, false);
            if (idx > 0)
                SetPropByIndex((int)idx, Value);
            else
                OnSetNamedPropertyValue(new IDVariant(Name), Value);
        }

        /// <summary>All properties to null and all collections emptied.</summary>
        public void Clear()
        {
            if (aVars != null)
                for (int i = 0; i < aVars.Length; i++)
                    aVars[i] = null;
            DOMDObj md = GetMD();
            if (md != null)
                for (int i = 1; i <= md.GetNumColl(); i++)
                {
                    IDCollection c = GetCollByIndex(i);
                    if (c != null)
                        c.Clear();
                }
            updated = true;
            NoteChanged();
        }

        /// <summary>Copies the property values of Source (same class or same metadata order).</summary>
        public void CopyFrom(IDDocument Source)
        {
            if (Source == null || Source.aVars == null)
                return;
            int n = Source.aVars.Length;
            if (aVars == null || aVars.Length < n)
                Array.Resize(ref aVars, n);
            for (int i = 1; i <= n; i++)
                ChangePropDirect(i, Source.GetPropDirect(i), true);
            updated = true;
            NoteChanged();
        }

        /// <summary>
        /// A copy of this document (values only; with Depth &gt; 0 also the collections, to that
        /// depth) added to Coll when given. The copy is Inserted and gets OnDuplicate.
        /// </summary>
        public IDDocument Duplicate(int Depth, IDCollection Coll)
        {
            return Duplicate(Depth, Coll, false);
        }

        public IDDocument Duplicate(int Depth, IDCollection Coll, bool NoEvents)
        {
            IDDocument copy = NewSameClass();
            if (copy == null)
                return null;
            copy.CopyFrom(this);
            copy.Inserted = true;
            copy.Hidden = Hidden;
            if (Depth > 0)
            {
                DOMDObj md = GetMD();
                for (int i = 1; md != null && i <= md.GetNumColl(); i++)
                {
                    IDCollection src = GetCollByIndex(i);
                    IDCollection dst = copy.GetCollByIndex(i);
                    if (src == null || dst == null)
                        continue;
                    foreach (IDDocument d in src.GetLoopCollection())
                        if (!d.Deleted)
                            d.Duplicate(Depth - 1, dst, NoEvents);
                    dst.SetLoaded(src.Loaded());
                }
            }
            if (Coll != null)
                Coll.Add(copy);
            else if (Parent() != null)
                copy.SetParent(Parent());
            if (!NoEvents)
                copy.OnDuplicate(this);
            return copy;
        }

        /// <summary>A new, set-up instance of this document's class.</summary>
        internal IDDocument NewSameClass()
        {
            IDDocument d = null;
            try { d = CreateDocument(GetClassTag()); } catch (Exception) { }
            if (d == null || d.GetType() != GetType())
            {
                d = (IDDocument)Activator.CreateInstance(GetType());
                d.SetMainFrm(GetMainFrm(), GetIMDB());
            }
            return d;
        }

        /// <summary>The class name used in XML and by the factories: metadata ObjTag, else the CLR name.</summary>
        internal string GetClassTag()
        {
            DOMDObj md = GetMD();
            if (md != null && !string.IsNullOrEmpty(md.ObjTag))
                return md.ObjTag;
            return GetType().Name;
        }

        // ---- tags ----

        public IDVariant GetTag(IDVariant Name)
        {
            string k = Name == null ? "" : Name.stringValue();
            if (tags == null || !tags.ContainsKey(k))
                return new IDVariant();
            object o = tags[k];
            if (o is IDVariant)
                return new IDVariant((IDVariant)o);
            return o == null ? new IDVariant() : new IDVariant(o);
        }

        public void SetTag(IDVariant Name, object Value)
        {
            if (tags == null)
                tags = new Hashtable();
            string k = Name == null ? "" : Name.stringValue();
            if (Value is IDVariant)
                Value = new IDVariant((IDVariant)Value);
            tags[k] = Value;
        }

        public object GetObjTag(IDVariant Name)
        {
            string k = Name == null ? "" : Name.stringValue();
            if (objTags == null)
                return null;
            return objTags[k];
        }

        public void SetObjTag(IDVariant Name, object Value)
        {
            if (objTags == null)
                objTags = new Hashtable();
            string k = Name == null ? "" : Name.stringValue();
            if (Value == null)
                objTags.Remove(k);
            else
                objTags[k] = Value;
        }

        /// <summary>Visits this document and every document below it in its collections.</summary>
        internal void ForEachInTree(Action<IDDocument> f)
        {
            f(this);
            DOMDObj md = GetMD();
            if (md == null)
                return;
            for (int i = 1; i <= md.GetNumColl(); i++)
            {
                IDCollection c = GetCollByIndex(i);
                if (c == null)
                    continue;
                foreach (IDDocument d in c.GetLoopCollection())
                    d.ForEachInTree(f);
            }
        }
    }
}
