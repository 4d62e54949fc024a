/*
 * Copies a visual style's stored properties onto a rendering attribute object, opens an editor
 * form for the style, and fills a child style's empty properties from its parent chain. Styles
 * form a tree through Parent() and the VISUALSTYLES child collection. ConfigureDocForParameters
 * runs down from the root, so each style inherits values its ancestors have already inherited.
 * GetLookup walks the tree the other way, from a style down through its children. Each public
 * method reports exceptions through MainFrm.ErrObj and returns -1 or null instead of throwing.
 */
using System;
using System.Web.UI;
using System.Text;
using com.obrivia.ids;
using com.obrivia.doc;

namespace com.obrivia.components.RTCDesigner
{
	public partial class VisualStyle : OggettoRTC
	{
		private static string ClassName = null;
		private static Object LockClass = new Object();
		/// <summary>
		/// Fills vs field by field from this style's getters and returns 0, or -1 if any getter or
		/// setter throws, so vs may then be only partly updated.
		/// </summary>
		public virtual int CopiaProprietà(VisAttrObj vs)
		{
			try
			{
				vs.Mask=getMASK().stringValue();
				vs.ControlType=getCONTROLTYPE().intValue();
				vs.LetterSpacing=getLETTERSPACIN().intValue();
				vs.WordSpacing=getWORDSPACING().intValue();
				vs.HorizontalScale=getHORIZONSCALE().intValue();
				vs.HeaderOffset=getHEADEROFFSET().intValue();
				vs.RowOffset=getROWOFFSET().intValue();
				// Each flag line clears one bit and then sets it again only when the property
				// equals "Y", leaving every other bit alone. With PASSWORD "Y", bit 0x00010000
				// ends up set; with any other value it ends up cleared.
				vs.set_Flags(vs.Flags()&~(new IDVariant(0x00010000L)).intValue()|((getPASSWORD().equals(new IDVariant("Y"), true))?(new IDVariant(0x00010000L)).intValue():0));
				vs.set_Flags(vs.Flags()&~(new IDVariant(0x00020000L)).intValue()|((getSHOWVALUE().equals(new IDVariant("Y"), true))?(new IDVariant(0x00020000L)).intValue():0));
				vs.set_Flags(vs.Flags()&~(new IDVariant(0x00040000L)).intValue()|((getSHOWDESCRIPT().equals(new IDVariant("Y"), true))?(new IDVariant(0x00040000L)).intValue():0));
				vs.set_Flags(vs.Flags()&~(new IDVariant(0x00080000L)).intValue()|((getSHOWIMAGE().equals(new IDVariant("Y"), true))?(new IDVariant(0x00080000L)).intValue():0));
				vs.set_Flags(vs.Flags()&~(new IDVariant(0x00200000L)).intValue()|((getHYPERLINK().equals(new IDVariant("Y"), true))?(new IDVariant(0x00200000L)).intValue():0));
				// Codes 1 to 13 map to CSS cursor keywords, for example 3 gives "pointer" and 13
				// gives "text". Any other code leaves vs.Cursor as it was.
				switch(getCURSOR().intValue()) {
					case 1:
						vs.Cursor=new IDVariant("auto").stringValue();
						break;
					case 2:
						vs.Cursor=new IDVariant("default").stringValue();
						break;
					case 3:
						vs.Cursor=new IDVariant("pointer").stringValue();
						break;
					case 4:
						vs.Cursor=new IDVariant("progress").stringValue();
						break;
					case 5:
						vs.Cursor=new IDVariant("wait").stringValue();
						break;
					case 6:
						vs.Cursor=new IDVariant("help").stringValue();
						break;
					case 7:
						vs.Cursor=new IDVariant("crosshair").stringValue();
						break;
					case 8:
						vs.Cursor=new IDVariant("move").stringValue();
						break;
					case 9:
						vs.Cursor=new IDVariant("e-resize").stringValue();
						break;
					case 10:
						vs.Cursor=new IDVariant("n-resize").stringValue();
						break;
					case 11:
						vs.Cursor=new IDVariant("ne-resize").stringValue();
						break;
					case 12:
						vs.Cursor=new IDVariant("sw-resize").stringValue();
						break;
					case 13:
						vs.Cursor=new IDVariant("text").stringValue();
						break;
				}
				// Colour settings live in 23 numbered properties per kind, found by name at run
				// time. For CNT = 3 the names are "RTC_Color3", "RTC_Opacity3", "RTC_GradCol3" and
				// "RTC_GradDir3", and their values go to slot 3 of each array on vs.
				for (IDVariant CNT = new IDVariant(1L); (CNT.compareTo(new IDVariant(23L),true))<=0; CNT = (IDL.Add(CNT,new IDVariant(1L)))) {
					IDVariant _CNT1 = new IDVariant(GetPropertyIndex(IDL.Add(new IDVariant("RTC_Color"), IDL.ToString(CNT)).stringValue(), new IDVariant(0L).booleanValue(), new IDVariant(0L).booleanValue(), new IDVariant(-1L).booleanValue(), new IDVariant(0L).booleanValue()));
					IDVariant _CNT2 = new IDVariant(GetPropertyIndex(IDL.Add(new IDVariant("RTC_Opacity"), IDL.ToString(CNT)).stringValue(), new IDVariant(0L).booleanValue(), new IDVariant(0L).booleanValue(), new IDVariant(-1L).booleanValue(), new IDVariant(0L).booleanValue()));
					IDVariant _CNT3 = new IDVariant(GetPropertyIndex(IDL.Add(new IDVariant("RTC_GradCol"), IDL.ToString(CNT)).stringValue(), new IDVariant(0L).booleanValue(), new IDVariant(0L).booleanValue(), new IDVariant(-1L).booleanValue(), new IDVariant(0L).booleanValue()));
					IDVariant _CNT4 = new IDVariant(GetPropertyIndex(IDL.Add(new IDVariant("RTC_GradDir"), IDL.ToString(CNT)).stringValue(), new IDVariant(0L).booleanValue(), new IDVariant(0L).booleanValue(), new IDVariant(-1L).booleanValue(), new IDVariant(0L).booleanValue()));
					vs.set_Color(CNT.intValue(), GetPropByIndex(_CNT1.intValue()).intValue());
					vs.set_Opacity(CNT.intValue(), GetPropByIndex(_CNT2.intValue()).intValue());
					vs.set_GradCol(CNT.intValue(), GetPropByIndex(_CNT3.intValue()).intValue());
					vs.set_GradDir(CNT.intValue(), GetPropByIndex(_CNT4.intValue()).intValue());
				}
				// The same name-based lookup covers 4 numbered slots of the CBor settings, such as
				// "RTC_CBorWidth1" to "RTC_CBorWidth4".
				for (IDVariant CNT = new IDVariant(1L); (CNT.compareTo(new IDVariant(4L),true))<=0; CNT = (IDL.Add(CNT,new IDVariant(1L)))) {
					IDVariant _CNT1 = new IDVariant(GetPropertyIndex(IDL.Add(new IDVariant("RTC_CBorCol"), IDL.ToString(CNT)).stringValue(), new IDVariant(0L).booleanValue(), new IDVariant(0L).booleanValue(), new IDVariant(-1L).booleanValue(), new IDVariant(0L).booleanValue()));
					IDVariant _CNT2 = new IDVariant(GetPropertyIndex(IDL.Add(new IDVariant("RTC_CBorTyp"), IDL.ToString(CNT)).stringValue(), new IDVariant(0L).booleanValue(), new IDVariant(0L).booleanValue(), new IDVariant(-1L).booleanValue(), new IDVariant(0L).booleanValue()));
					IDVariant _CNT3 = new IDVariant(GetPropertyIndex(IDL.Add(new IDVariant("RTC_CBorWidth"), IDL.ToString(CNT)).stringValue(), new IDVariant(0L).booleanValue(), new IDVariant(0L).booleanValue(), new IDVariant(-1L).booleanValue(), new IDVariant(0L).booleanValue()));
					IDVariant _CNT4 = new IDVariant(GetPropertyIndex(IDL.Add(new IDVariant("RTC_CBorPad"), IDL.ToString(CNT)).stringValue(), new IDVariant(0L).booleanValue(), new IDVariant(0L).booleanValue(), new IDVariant(-1L).booleanValue(), new IDVariant(0L).booleanValue()));
					vs.set_CBorColor(CNT.intValue(), GetPropByIndex(_CNT1.intValue()).intValue());
					vs.set_CBorType(CNT.intValue(), GetPropByIndex(_CNT2.intValue()).intValue());
					vs.set_CBorWidth(CNT.intValue(), GetPropByIndex(_CNT3.intValue()).intValue());
					vs.set_CBorPadding(CNT.intValue(), GetPropByIndex(_CNT4.intValue()).intValue());
				}
				// Font slots 1 to 6 follow a fixed order: value, header, group, then the error,
				// warning and not-null value fonts.
				vs.set_Font(new IDVariant(1L).intValue(),getVALUEFONT().stringValue());
				vs.set_Font(new IDVariant(2L).intValue(),getHEADERFONT().stringValue());
				vs.set_Font(new IDVariant(3L).intValue(),getGROUPFONT().stringValue());
				vs.set_Font(new IDVariant(4L).intValue(),getVALUFONTERRO().stringValue());
				vs.set_Font(new IDVariant(5L).intValue(),getVALUFONTWARN().stringValue());
				vs.set_Font(new IDVariant(6L).intValue(),getVALFONNOTNUL().stringValue());
				// Alignment uses slots 1 to 3 and border type uses slots 1 to 6, each with a fixed
				// meaning given by the getter used.
				vs.set_Alignment(new IDVariant(1L).intValue(),getVALUEALIGNME().intValue());
				vs.set_Alignment(new IDVariant(2L).intValue(),getHEADLISTALIG().intValue());
				vs.set_Alignment(new IDVariant(3L).intValue(),getHEADFORMALIG().intValue());
				vs.set_BorderType(new IDVariant(1L).intValue(),getVALLISBORSTY().intValue());
				vs.set_BorderType(new IDVariant(2L).intValue(),getHEALISBORSTY().intValue());
				vs.set_BorderType(new IDVariant(3L).intValue(),getGROLISBORSTY().intValue());
				vs.set_BorderType(new IDVariant(4L).intValue(),getHEAFORBORSTY().intValue());
				vs.set_BorderType(new IDVariant(5L).intValue(),getGROFORBORSTY().intValue());
				vs.set_BorderType(new IDVariant(6L).intValue(),getVALFORBORSTY().intValue());
				return 0;
			}
			catch(Exception e) {
				MainFrm.ErrObj.ProcError("VisualStyle","CopiaProprietà",e	);
				return -1;
			}
		}

		/// <summary>
		/// Creates the editor form only once and caches it in EDITORWINDOW. It is created only if
		/// the root of this style's parent chain has the GUID below; otherwise EDITORWINDOW stays
		/// null and null is returned, and the check runs again on the next call.
		/// </summary>
		public override WebForm GetEditor()
		{
			try {
				if (EDITORWINDOW == null) {
					VisualStyle Worker=this;
					// Climbs to the topmost ancestor, because the GUID test applies to the root
					// and not to this style.
					while (Worker.Parent()!=null) {
						Worker=(VisualStyle)Worker.Parent();
					}
					if (Worker.getGUID().equals(new IDVariant("2CBA05B6-623A-11D4-BDF0-301B4CC10101"), true)) {
						EDITORWINDOW=WebForm.NewInstance(MainFrm, IMDB, "VisualStyleEditor", -3, (IDDocument)this);
					}
				}
				return EDITORWINDOW;
			}
			catch(Exception e) {
				MainFrm.ErrObj.ProcError("VisualStyle","GetEditor",e	);
				return null;
			}
		}

		/// <summary>
		/// Configures the parent first, so the recursion reaches the root and values flow down
		/// level by level. Then each visible property of this style that is still null takes the
		/// parent's value.
		/// </summary>
		public override int ConfigureDocForParameters(IDVariant ConfigureChild)
		{
			try {
				VisualStyle Padre=(VisualStyle)Parent();
				if (Padre!=null) {
					// The parent must be configured before this style copies from it, or the
					// parent's own null properties would be copied as null.
					Padre.ConfigureDocForParameters(ConfigureChild);
				}
				base.ConfigureDocForParameters(ConfigureChild);
				if (Padre!=null) {
					// Keeps the Updated state as it was before the copy, so inherited values do
					// not make the style look edited.
					IDVariant UpdatedSave=new IDVariant(Updated());
					DOMDObj MD=GetMD();
					// Property indexes are 1-based and run up to GetNumProp() inclusive. The
					// parent is read with the same indexes, which assumes both styles have the
					// same property layout.
					for (IDVariant CNT = new IDVariant(1L); (CNT.compareTo(new IDVariant(MD.GetNumProp()),true))<=0; CNT = (IDL.Add(CNT,new IDVariant(1L)))) {
						DOMDProp Metadati=MD.GetProp(CNT.intValue());
						if (Metadati.Visible && IDL.IsNull(GetPropByIndex(CNT.intValue()))) {
							SetPropByIndex(CNT.intValue(),Padre.GetPropByIndex(CNT.intValue()));
							// Also sets the original value to the inherited one, so the property
							// does not count as changed against its own baseline.
							SetPropOrigValue(CNT.intValue(),Padre.GetPropByIndex(CNT.intValue()));
						}
					}
					SetUpdated(UpdatedSave.booleanValue());				}
				return 0;
			}
			catch(Exception e) {
				MainFrm.ErrObj.ProcError("VisualStyle","ConfigureDocForParameters",e	);
				return -1;
			}
		}

		/// <summary>
		/// Adds GUID to NAME for this style and then recurses into each child, so mappa gets a
		/// depth-first, parent-before-child listing of the whole subtree. Duplicate GUIDs would
		/// overwrite earlier entries if set_Value replaces existing keys.
		/// </summary>
		public virtual int GetLookup(IDMap mappa)
		{
			try {
				mappa.set_Value(getGUID(), getNAME());
				// Loads the child collection on first use, so a lookup works even when the
				// children were never loaded before.
				if (new IDVariant(VISUALSTYLES.Loaded()).equals(new IDVariant(0L), true)) {
					LoadCollectionDirect(VISUALSTYLES, (new IDVariant(999L)).intValue());
				}
				foreach (VisualStyle VISUALSTYLESL in VISUALSTYLES.GetLoopCollection()) {
					VISUALSTYLESL.GetLookup(mappa);
				}
				return 0;
			}
			catch(Exception e) {
				MainFrm.ErrObj.ProcError("VisualStyle","GetLookup",e	);
				return -1;
			}
		}
	}
}
