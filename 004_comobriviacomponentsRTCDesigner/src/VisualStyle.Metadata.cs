/*
 * Builds the DOMDObj metadata for VisualStyle on the first call, caches it in a static field, and
 * returns that same instance on every later call, with the whole build run under a lock. First it
 * sets object-level identity and storage settings, links the OggettoRTC base metadata and
 * registers a primary-key lookup query. It then fills 146 property slots, one DOMDProp each,
 * setting tags, display label, GUID, data type, length, display group and database column. It ends
 * by adding two DOMDColl child collections. The slot counts passed to SetNumProp and SetNumColl
 * must cover the highest slot filled.
 */
using com.obrivia.doc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;

namespace com.obrivia.components.RTCDesigner
{
    public partial class VisualStyle : OggettoRTC
    {
        /// <summary>
        /// Returns the one shared DOMDObj for VisualStyle. Every caller receives the same instance,
        /// so a change a caller makes to the returned object, or to any property in it, is seen by
        /// all later callers.
        /// </summary>
        public static DOMDObj GetDOMD_VisualStyle()
        {
            // The null check and the whole build both run while LockClass is held. Two threads
            // calling at the same time therefore cannot both see null and build two objects: the
            // second waits, then takes the early return below.
            lock (LockClass)
            {
                // Once the field is set, this early return is the only work done. It checks only
                // for null and does not look at how much of the object has been filled.
                if (MDOVisualStyle != null)
                    return MDOVisualStyle;
                // The static field is assigned before any metadata is added. The object is then
                // filled in place through this field, and the method returns this same reference
                // at the end.
                MDOVisualStyle = new DOMDObj();
                // ObjTag names the object kind. Each property below also carries its own
                // upper-case ObjTag next to a mixed-case Name, and these two strings are set
                // separately in every block.
                MDOVisualStyle.ObjTag = "VisualStyle";
                // The object GUID is a literal, like the GUID in each property block below. All of
                // these literals are distinct, so a block copied to add a property needs a newly
                // generated value, not one reused from its source.
                MDOVisualStyle.ObjGUID = "E3EBD1FD-39B7-4EA6-A134-C4F6C138AAE8";
                MDOVisualStyle.ObjIcon = "Visual-Style.gif";
                // UIName is the display label. The property blocks below choose Italian or English
                // UINames without regard to the English Name they carry.
                MDOVisualStyle.UIName = "Visual Style";
                MDOVisualStyle.Services = 0;
                MDOVisualStyle.BaseProps = 0;
                MDOVisualStyle.BaseColls = 0;
                // Attaches the base OggettoRTC metadata, matching the class's base type. The
                // lookup runs while LockClass is still held, so GetMetaData executes inside this
                // lock.
                MDOVisualStyle.BaseMD = MyMDOInit.GetMetaData("OggettoRTC");
                // DBCode is the table name. The primary-key SQL passed to AddQuery below writes
                // the same table name out as a literal instead of reading this field, so renaming
                // the table means editing both.
                MDOVisualStyle.DBCode = "RTC_VStyles";
                MDOVisualStyle.DBSchema = "";
                // The sequence code starts with the same table name as DBCode. If the table is
                // renamed, check this string as well.
                MDOVisualStyle.SequenceCode = "RTC_VStyles_$F";
                MDOVisualStyle.DBType = 65536;
                // Registers the primary-key lookup. Its SQL names RTC_VStyles and RTC_Guid
                // literally, and these equal the object's DBCode and the Guid property's DBCode.
                // Its ~~ markers use the property Name "Guid". Renaming any one of these three
                // means editing this string too.
                MDOVisualStyle.AddQuery("EC411752-093C-4A02-BE12-6CFA2AB9F1C4", "RTCVisualStyles_PK", "select 1 from RTC_VStyles where RTC_Guid=~~Guid~~", "~~!Guid~~=~~Guid~~", 1);
                // Reserves MAX_VARS (146) property slots. This count must equal the highest index set
                // below (146, CustomBorderPaddingLeft), so adding a property means raising it.
                MDOVisualStyle.SetNumProp(MAX_VARS);
                // One variable, p, is reused for every property. Each block reassigns it to a new
                // DOMDProp, so a statement placed before a block's "p = new DOMDProp()" would
                // change the previous property instead of the next one.
                DOMDProp p;

                //Guid: Index = 1
                p = new DOMDProp();
                // Each block first registers the new DOMDProp in its slot and then sets p.Index to
                // the same constant. Both must name the same constant, or the slot and the index
                // stored on the property would disagree.
                MDOVisualStyle.SetProp(VISUALSTYLE_GUID, p);
                p.Index = VISUALSTYLE_GUID;
                // Here ObjTag is simply Name in upper case. From slot 11 on, ObjTag is a shortened
                // upper-case form (PANEBACKCOLO for PanelBackgroundColor), so it cannot be derived
                // from Name and has to be written out.
                p.ObjTag = "GUID";
                p.Name = "Guid";
                p.UIName = "Guid";
                p.GUID = "8D61B188-E83A-44FC-8865-0620CBA27E30";
                // DataType 5 is shared by the seven identity fields in slots 1 to 7. Sequence, in
                // slot 8, switches to DataType 1.
                p.DataType = 5;
                // 36 is the length of a GUID.
                p.MaxLength = 36;
                p.vScale = 0;
                // RTC_Guid is also written literally in the AddQuery SQL above, so the two must
                // stay the same.
                p.DBCode = "RTC_Guid";
                // Guid is the only property marked PK and the only one with Nullable set to false.
                // This matches the query registered above under the name RTCVisualStyles_PK.
                p.PK = true;
                p.Nullable = false;

                //Application: Index = 2
                p = new DOMDProp();
                // Application, Form, Frame, Parent and Derived all reuse Guid's DataType 5 and
                // MaxLength 36. They differ from one another only in slot, tags, GUID and column.
                MDOVisualStyle.SetProp(VISUALSTYLE_APPLICATION, p);
                p.Index = VISUALSTYLE_APPLICATION;
                p.ObjTag = "APPLICATION";
                p.Name = "Application";
                p.UIName = "Application";
                p.GUID = "956664EA-F6D2-4062-B7D4-7FD22A95866F";
                p.DataType = 5;
                p.MaxLength = 36;
                p.vScale = 0;
                p.DBCode = "RTC_Application";
                // Application is the only property in this method flagged DescribeRow.
                p.DescribeRow = true;

                //Form: Index = 3
                p = new DOMDProp();
                // None of slots 1 to 8 sets Visible or Group. Name, in slot 9, is the first
                // property given either.
                MDOVisualStyle.SetProp(VISUALSTYLE_FORM, p);
                p.Index = VISUALSTYLE_FORM;
                p.ObjTag = "FORM";
                p.Name = "Form";
                p.UIName = "Form";
                p.GUID = "95EB25D9-21F1-4A47-A613-B131B1618B0B";
                p.DataType = 5;
                p.MaxLength = 36;
                p.vScale = 0;
                p.DBCode = "RTC_Form";

                //Frame: Index = 4
                p = new DOMDProp();
                // The identity fields use columns named RTC_ plus the Name. The style fields from
                // slot 11 on use numbered columns such as RTC_Color6 instead, which are not
                // derived from their Names.
                MDOVisualStyle.SetProp(VISUALSTYLE_FRAME, p);
                p.Index = VISUALSTYLE_FRAME;
                p.ObjTag = "FRAME";
                p.Name = "Frame";
                p.UIName = "Frame";
                p.GUID = "D965D8D1-D195-4A5B-9C84-3A1E263266B5";
                p.DataType = 5;
                p.MaxLength = 36;
                p.vScale = 0;
                p.DBCode = "RTC_Frame";

                //Parent: Index = 5
                p = new DOMDProp();
                // Parent is stored in RTC_Parent with the same type and length as Guid. Nothing in
                // this method ties it to another property or to either collection.
                MDOVisualStyle.SetProp(VISUALSTYLE_PARENT, p);
                p.Index = VISUALSTYLE_PARENT;
                p.ObjTag = "PARENT";
                p.Name = "Parent";
                p.UIName = "Parent";
                p.GUID = "B1168A0A-840A-4F67-B8E2-19CE34F6522E";
                p.DataType = 5;
                p.MaxLength = 36;
                p.vScale = 0;
                p.DBCode = "RTC_Parent";

                //Derived: Index = 6
                p = new DOMDProp();
                // Derived is the last of the five 36-character identity fields. Type, next, keeps
                // DataType 5 but shortens MaxLength to 1.
                MDOVisualStyle.SetProp(VISUALSTYLE_DERIVED, p);
                p.Index = VISUALSTYLE_DERIVED;
                p.ObjTag = "DERIVED";
                p.Name = "Derived";
                p.UIName = "Derived";
                p.GUID = "A01C6A68-CF27-4AA6-84C5-220CCF4912AA";
                p.DataType = 5;
                p.MaxLength = 36;
                p.vScale = 0;
                p.DBCode = "RTC_Derived";

                //Type: Index = 7
                p = new DOMDProp();
                MDOVisualStyle.SetProp(VISUALSTYLE_TYPE, p);
                p.Index = VISUALSTYLE_TYPE;
                p.ObjTag = "TYPE";
                p.Name = "Type";
                p.UIName = "Type";
                p.GUID = "549305EB-6053-45F7-95CB-B34BDA85D4D2";
                // The Domain string alternates quoted labels with quoted stored values: "Internal"
                // with "I", and "User" with "U". The stored values are one character each, which
                // fits the MaxLength of 1 set two lines below. A longer value would need MaxLength
                // raised.
                p.Domain = "\"Internal\",\"I\",\"User\",\"U\"";
                p.DataType = 5;
                p.MaxLength = 1;
                p.vScale = 0;
                p.DBCode = "RTC_Type";

                //Sequence: Index = 8
                p = new DOMDProp();
                MDOVisualStyle.SetProp(VISUALSTYLE_SEQUENCE, p);
                p.Index = VISUALSTYLE_SEQUENCE;
                p.ObjTag = "SEQUENCE";
                p.Name = "Sequence";
                p.UIName = "Sequence";
                p.GUID = "D326E8A5-E096-425C-B333-958C559D2B85";
                // Sequence is the first property to pair DataType 1 with MaxLength 10. Most style
                // fields below use this same pair, including colors, gradient directions,
                // opacities, offsets and border widths.
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Sequence";

                //Name: Index = 9
                p = new DOMDProp();
                MDOVisualStyle.SetProp(VISUALSTYLE_NAME, p);
                p.Index = VISUALSTYLE_NAME;
                p.ObjTag = "NAME";
                p.Name = "Name";
                // The UIName "Nome" is Italian while Name stays English. Display labels and Names
                // are independent strings and can be changed separately.
                p.UIName = "Nome";
                p.GUID = "4435F44E-7BB2-441F-B597-1B011A6FEC91";
                // Name is the first property with Visible set. Slots 1 to 8 leave it unset.
                p.Visible = true;
                // Name and Description both sit in the "Generale" group. Many visible properties
                // below share a UIName such as "Colore", so their Group string is what tells them
                // apart.
                p.Group = "Generale";
                // In this method, DataType 9 always comes with MaxLength 2000. Nine properties use
                // it: Name, Description, the four value fonts, GroupFont, HeaderFont and Mask.
                p.DataType = 9;
                p.MaxLength = 2000;
                p.vScale = 0;
                p.DBCode = "RTC_Name";

                //Description: Index = 10
                p = new DOMDProp();
                // Slots are named by constants. Each constant's value must equal the
                // index in the comment above it, or two properties would share a slot.
                MDOVisualStyle.SetProp(VISUALSTYLE_DESCRIPTION, p);
                p.Index = VISUALSTYLE_DESCRIPTION;
                p.ObjTag = "DESCRIPTION";
                p.Name = "Description";
                p.UIName = "Descrizione";
                p.GUID = "9B0CDF95-76AB-4210-B642-A684820E9CBA";
                p.Visible = true;
                p.Group = "Generale";
                // Description matches Name in type, length, visibility and group. It differs only
                // in tags, label, GUID and column.
                p.DataType = 9;
                p.MaxLength = 2000;
                p.vScale = 0;
                p.DBCode = "RTC_Description";

                //Color6: Index = 11
                p = new DOMDProp();
                // The comment above each style block gives the column suffix, not the Name. For
                // example, slot 11 is PanelBackgroundColor, stored in RTC_Color6. Color6,
                // GradDir6, GradCol6 and Opacity6 share suffix 6 and the group "Sfondo Pannello".
                MDOVisualStyle.SetProp(VISUALSTYLE_PANEBACKCOLO, p);
                p.Index = VISUALSTYLE_PANEBACKCOLO;
                p.ObjTag = "PANEBACKCOLO";
                p.Name = "PanelBackgroundColor";
                p.UIName = "Colore";
                p.GUID = "09D8E37C-45AF-4404-8252-C001DFC913CE";
                p.Visible = true;
                // Concept "DO_COLOR" is set on the color and gradient-color fields. It is never
                // set on the direction or opacity fields that share their groups.
                p.Concept = "DO_COLOR";
                // "Sfondo Pannello" holds a color, a gradient direction, a gradient color and an
                // opacity. Every background group below repeats this four-field pattern in the
                // same order.
                p.Group = "Sfondo Pannello";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color6";

                //GradDir6: Index = 12
                p = new DOMDProp();
                MDOVisualStyle.SetProp(VISUALSTYLE_PANBACCOGRDI, p);
                p.Index = VISUALSTYLE_PANBACCOGRDI;
                p.ObjTag = "PANBACCOGRDI";
                p.Name = "PanelBackgroundColorGradientDirection";
                p.UIName = "Direzione sfumatura";
                p.GUID = "6C3495DC-BBD4-4B46-BE4D-39E7F10D5F6D";
                p.Visible = true;
                // The gradient-direction Domain has three label/value pairs with values "1" to
                // "3". Every GradDir property in this method carries this identical string, so a
                // change to it has to be copied into each one.
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Sfondo Pannello";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir6";

                //GradCol6: Index = 13
                p = new DOMDProp();
                // The gradient color is a second DO_COLOR field in the same group as Color6, with
                // the same DataType and length.
                MDOVisualStyle.SetProp(VISUALSTYLE_PANBACCOLGRA, p);
                p.Index = VISUALSTYLE_PANBACCOLGRA;
                p.ObjTag = "PANBACCOLGRA";
                p.Name = "PanelBackgroundColorGradient";
                p.UIName = "Colore sfumatura";
                p.GUID = "F108EDB3-9379-4C0F-BA2A-49E070E24FD3";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Pannello";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol6";
                // Opacity6: Index = 14
                p = new DOMDProp();
                // Opacity fields carry no Domain and no Concept. Besides DataType 1, MaxLength 10
                // is the only constraint this method gives them.
                MDOVisualStyle.SetProp(VISUALSTYLE_PANBACCOLOPA, p);
                p.Index = VISUALSTYLE_PANBACCOLOPA;
                p.ObjTag = "PANBACCOLOPA";
                p.Name = "PanelBackgroundColorOpacity";
                // "Opacità" contains a non-ASCII character. The source file has to be saved in an
                // encoding that keeps it, or every opacity label in this method changes.
                p.UIName = "Opacità";
                p.GUID = "1519DC5F-E34E-4893-99F4-925B2BCA3ED3";
                p.Visible = true;
                p.Group = "Sfondo Pannello";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity6";
                //Color1: Index = 15
                p = new DOMDProp();
                // The "Testo Campi" group starts here with Color1. It mixes colors, fonts, an
                // alignment, gradients and opacities, and only slots 15 to 22 in it are Visible.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALUFORECOLO, p);
                p.Index = VISUALSTYLE_VALUFORECOLO;
                p.ObjTag = "VALUFORECOLO";
                p.Name = "ValueForegroundColor";
                p.UIName = "Colore";
                p.GUID = "2AE10084-7553-4F20-B4BD-73678C41CA2E";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Testo Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color1";
                //Font1: Index = 16
                p = new DOMDProp();
                // The value fonts are DataType 9 strings up to 2000 characters long. This method
                // gives them no Domain or Concept, so their content is not restricted here.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALUEFONT, p);
                p.Index = VISUALSTYLE_VALUEFONT;
                p.ObjTag = "VALUEFONT";
                p.Name = "ValueFont";
                p.UIName = "Font";
                p.GUID = "65EE09EE-B8D9-43C6-B023-6B5B84411C9E";
                p.Visible = true;
                p.Group = "Testo Campi";
                p.DataType = 9;
                p.MaxLength = 2000;
                p.vScale = 0;
                p.DBCode = "RTC_Font1";
                //Color20: Index = 17
                p = new DOMDProp();
                // The error variant follows the base color and font: Color20 in slot 17 and Font4
                // in slot 18. The warning pair, Color21 and Font5, takes slots 19 and 20 in the
                // same color-then-font order.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALFORCOLERR, p);
                p.Index = VISUALSTYLE_VALFORCOLERR;
                p.ObjTag = "VALFORCOLERR";
                p.Name = "ValueForegroundColorError";
                p.UIName = "Colore con errore";
                p.GUID = "081EA2DE-4132-475A-8360-EFB019DE435F";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Testo Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color20";
                //Font4: Index = 18
                p = new DOMDProp();
                // ValueFontError comes right after its color in slot 17. It has its own GUID and
                // column, RTC_Font4, even though the value text fonts are numbered 1, 4, 5 and 6.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALUFONTERRO, p);
                p.Index = VISUALSTYLE_VALUFONTERRO;
                p.ObjTag = "VALUFONTERRO";
                p.Name = "ValueFontError";
                p.UIName = "Font con errore";
                p.GUID = "72DECF39-D017-4B27-AE19-CC1D365C0EE5";
                p.Visible = true;
                p.Group = "Testo Campi";
                p.DataType = 9;
                p.MaxLength = 2000;
                p.vScale = 0;
                p.DBCode = "RTC_Font4";
                //Color21: Index = 19
                p = new DOMDProp();
                // The warning color follows the same layout as the error color: a DO_COLOR field
                // in "Testo Campi", stored as RTC_Color21.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALFORCOLWAR, p);
                p.Index = VISUALSTYLE_VALFORCOLWAR;
                p.ObjTag = "VALFORCOLWAR";
                p.Name = "ValueForegroundColorWarning";
                p.UIName = "Colore con warning";
                p.GUID = "50CAA696-DE3B-4267-88E1-2B1723387FCB";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Testo Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color21";
                //Font5: Index = 20
                p = new DOMDProp();
                // The warning font, in slot 20, completes the second variant pair and is stored as
                // RTC_Font5.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALUFONTWARN, p);
                p.Index = VISUALSTYLE_VALUFONTWARN;
                p.ObjTag = "VALUFONTWARN";
                p.Name = "ValueFontWarning";
                p.UIName = "Font con warning";
                p.GUID = "03C7673B-F487-4659-B4A4-2035DCADBCBA";
                p.Visible = true;
                p.Group = "Testo Campi";
                p.DataType = 9;
                p.MaxLength = 2000;
                p.vScale = 0;
                p.DBCode = "RTC_Font5";
                //Font6: Index = 21
                p = new DOMDProp();
                // ValueFontNotNull has a font but no matching color in this group. Its column,
                // RTC_Font6, continues the font numbering after Font5.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALFONNOTNUL, p);
                p.Index = VISUALSTYLE_VALFONNOTNUL;
                p.ObjTag = "VALFONNOTNUL";
                p.Name = "ValueFontNotNull";
                p.UIName = "Font obbligatorio";
                p.GUID = "F911CC25-18A6-4E6B-960C-F5EE22E23C63";
                p.Visible = true;
                p.Group = "Testo Campi";
                p.DataType = 9;
                p.MaxLength = 2000;
                p.vScale = 0;
                p.DBCode = "RTC_Font6";
                //Align1: Index = 22
                p = new DOMDProp();
                MDOVisualStyle.SetProp(VISUALSTYLE_VALUEALIGNME, p);
                p.Index = VISUALSTYLE_VALUEALIGNME;
                p.ObjTag = "VALUEALIGNME";
                p.Name = "ValueAlignment";
                p.UIName = "Allineamento";
                p.GUID = "86579C38-B44E-4E86-9289-92A565F6B284";
                p.Visible = true;
                // The alignment Domain has four pairs, "Automatic" 1 through "Right" 4.
                // HeaderListAlignment and HeaderFormAlignment reuse the same string later.
                p.Domain = "\"Automatic\",\"1\",\"Left\",\"2\",\"Center\",\"3\",\"Right\",\"4\"";
                p.Group = "Testo Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Align1";
                //GradDir1: Index = 23
                p = new DOMDProp();
                // Slots 23 to 31 hold the value-text gradient and opacity fields. They set no
                // Visible flag and keep English UINames, unlike the background groups, where all
                // four fields are Visible with Italian labels.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALFORCOGRDI, p);
                p.Index = VISUALSTYLE_VALFORCOGRDI;
                p.ObjTag = "VALFORCOGRDI";
                p.Name = "ValueForegroundColorGradientDirection";
                p.UIName = "Value Foreground Color Gradient Direction";
                p.GUID = "8DC12362-734D-4A41-8AD0-2E7BC1EF327F";
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Testo Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir1";
                //GradDir20: Index = 24
                p = new DOMDProp();
                // This run orders all three directions first (base, error, warning), then all
                // three gradient colors, then all three opacities. It does not keep one group of
                // three per variant.
                MDOVisualStyle.SetProp(VISUALSTYLE_VAFOCOERGRDI, p);
                p.Index = VISUALSTYLE_VAFOCOERGRDI;
                p.ObjTag = "VAFOCOERGRDI";
                p.Name = "ValueForegroundColorErrorGradientDirection";
                p.UIName = "Value Foreground Color Error Gradient Direction";
                p.GUID = "CD17D2A0-8205-411D-ADB7-FD0833866944";
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Testo Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir20";
                //GradDir21: Index = 25
                p = new DOMDProp();
                // The warning gradient direction reuses the shared three-pair direction Domain and
                // is stored as RTC_GradDir21.
                MDOVisualStyle.SetProp(VISUALSTYLE_VAFOCOWAGRDI, p);
                p.Index = VISUALSTYLE_VAFOCOWAGRDI;
                p.ObjTag = "VAFOCOWAGRDI";
                p.Name = "ValueForegroundColorWarningGradientDirection";
                p.UIName = "Value Foreground Color Warning Gradient Direction";
                p.GUID = "F39E33F2-70C4-4871-99C9-DFDD1E4D8EA4";
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Testo Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir21";
                //GradCol1: Index = 26
                p = new DOMDProp();
                // GradCol1 keeps Concept DO_COLOR even though it is not Visible. Concept and
                // Visible are set independently in every block.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALFORCOLGRA, p);
                p.Index = VISUALSTYLE_VALFORCOLGRA;
                p.ObjTag = "VALFORCOLGRA";
                p.Name = "ValueForegroundColorGradient";
                p.UIName = "Value Foreground Color Gradient";
                p.GUID = "F5C496B8-1A76-4D68-8DA8-CDE084FBC45C";
                p.Concept = "DO_COLOR";
                p.Group = "Testo Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol1";
                //GradCol20: Index = 27
                p = new DOMDProp();
                // The error gradient color is stored as RTC_GradCol20, matching the suffix of its
                // base color, Color20, in slot 17.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALFORCOERGR, p);
                p.Index = VISUALSTYLE_VALFORCOERGR;
                p.ObjTag = "VALFORCOERGR";
                p.Name = "ValueForegroundColorErrorGradient";
                p.UIName = "Value Foreground Color Error Gradient";
                p.GUID = "C06A9AB3-7436-4FE0-AAC8-4E4D53635A0E";
                p.Concept = "DO_COLOR";
                p.Group = "Testo Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol20";
                //GradCol21: Index = 28
                p = new DOMDProp();
                // The warning gradient color matches Color21 through its column suffix, 21.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALFORCOWAGR, p);
                p.Index = VISUALSTYLE_VALFORCOWAGR;
                p.ObjTag = "VALFORCOWAGR";
                p.Name = "ValueForegroundColorWarningGradient";
                p.UIName = "Value Foreground Color Warning Gradient";
                p.GUID = "454B6065-76E5-4549-B8BA-A65F9CCEFDD1";
                p.Concept = "DO_COLOR";
                p.Group = "Testo Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol21";
                //Opacity1: Index = 29
                p = new DOMDProp();
                // The three value-text opacities in slots 29 to 31 have no Concept, no Domain and
                // no Visible flag.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALFORCOLOPA, p);
                p.Index = VISUALSTYLE_VALFORCOLOPA;
                p.ObjTag = "VALFORCOLOPA";
                p.Name = "ValueForegroundColorOpacity";
                p.UIName = "Value Foreground Color Opacity";
                p.GUID = "CA8E305E-6E9D-4467-BDBB-D3D02641D8DC";
                p.Group = "Testo Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity1";
                //Opacity20: Index = 30
                p = new DOMDProp();
                // The error opacity is stored as RTC_Opacity20, tied to Color20 by its suffix.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALFORCOEROP, p);
                p.Index = VISUALSTYLE_VALFORCOEROP;
                p.ObjTag = "VALFORCOEROP";
                p.Name = "ValueForegroundColorErrorOpacity";
                p.UIName = "Value Foreground Color Error Opacity";
                p.GUID = "94F070F1-DABF-4309-A2D5-AB8CE95F59BB";
                p.Group = "Testo Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity20";
                //Opacity21: Index = 31
                p = new DOMDProp();
                // The warning opacity closes the "Testo Campi" run at slot 31 and is stored as
                // RTC_Opacity21.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALFORCOWAOP, p);
                p.Index = VISUALSTYLE_VALFORCOWAOP;
                p.ObjTag = "VALFORCOWAOP";
                p.Name = "ValueForegroundColorWarningOpacity";
                p.UIName = "Value Foreground Color Warning Opacity";
                p.GUID = "355B6400-22BE-4FBA-8986-EB8A06FC047D";
                p.Group = "Testo Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity21";
                //Color11: Index = 32
                p = new DOMDProp();
                // In the "Bordi Campi" group, the border color is Visible while its gradient
                // direction, gradient color and opacity in slots 33 to 35 are not. This is the
                // same split as in the value text fields.
                MDOVisualStyle.SetProp(VISUALSTYLE_BORDERSCOLOR, p);
                p.Index = VISUALSTYLE_BORDERSCOLOR;
                p.ObjTag = "BORDERSCOLOR";
                p.Name = "BordersColor";
                p.UIName = "Colore bordi";
                p.GUID = "3194D8E8-F6BC-452B-9BD4-3D7A562473D3";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Bordi Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color11";
                //GradDir11: Index = 33
                p = new DOMDProp();
                // The border gradient direction, stored as RTC_GradDir11, uses the shared
                // direction Domain but is hidden.
                MDOVisualStyle.SetProp(VISUALSTYLE_BORCOLGRADIR, p);
                p.Index = VISUALSTYLE_BORCOLGRADIR;
                p.ObjTag = "BORCOLGRADIR";
                p.Name = "BordersColorGradientDirection";
                p.UIName = "Borders Color Gradient Direction";
                p.GUID = "44900D08-7BD3-4A8E-BBC4-6175458468FC";
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Bordi Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir11";
                //GradCol11: Index = 34
                p = new DOMDProp();
                // The border gradient color keeps DO_COLOR while hidden, like the other hidden
                // gradient colors.
                MDOVisualStyle.SetProp(VISUALSTYLE_BORDCOLOGRAD, p);
                p.Index = VISUALSTYLE_BORDCOLOGRAD;
                p.ObjTag = "BORDCOLOGRAD";
                p.Name = "BordersColorGradient";
                p.UIName = "Borders Color Gradient";
                p.GUID = "31B15877-2A33-4CD5-84D5-AA1669E84DEB";
                p.Concept = "DO_COLOR";
                p.Group = "Bordi Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol11";
                //Opacity11: Index = 35
                p = new DOMDProp();
                // The border opacity ends the hidden part of "Bordi Campi". The two border styles
                // that follow are Visible again.
                MDOVisualStyle.SetProp(VISUALSTYLE_BORDCOLOOPAC, p);
                p.Index = VISUALSTYLE_BORDCOLOOPAC;
                p.ObjTag = "BORDCOLOOPAC";
                p.Name = "BordersColorOpacity";
                p.UIName = "Borders Color Opacity";
                p.GUID = "28F6F054-85D5-4AE9-806E-99B8A112E767";
                p.Group = "Bordi Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity11";
                //Border1: Index = 36
                p = new DOMDProp();
                // The border-style Domain has nine label/value pairs, from "None" 1 to "Custom" 9.
                // Six properties carry this exact string: value list and form, group list and
                // form, and header list and form.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALLISBORSTY, p);
                p.Index = VISUALSTYLE_VALLISBORSTY;
                p.ObjTag = "VALLISBORSTY";
                p.Name = "ValueListBorderStyle";
                p.UIName = "Stile bordo lista";
                p.GUID = "78F56783-9B67-496A-8897-4BEE2978C423";
                p.Visible = true;
                p.Domain = "\"None\",\"1\",\"Horizontal\",\"2\",\"Vertical\",\"3\",\"Frame\",\"4\",\"Sunken\",\"5\",\"Raised\",\"6\",\"Etched\",\"7\",\"Bump\",\"8\",\"Custom\",\"9\"";
                p.Group = "Bordi Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Border1";
                //Border6: Index = 37
                p = new DOMDProp();
                // ValueFormBorderStyle is stored as RTC_Border6. Its list counterpart,
                // ValueListBorderStyle, is stored as RTC_Border1 in the slot just above.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALFORBORSTY, p);
                p.Index = VISUALSTYLE_VALFORBORSTY;
                p.ObjTag = "VALFORBORSTY";
                p.Name = "ValueFormBorderStyle";
                p.UIName = "Stile bordo dettaglio";
                p.GUID = "8E4ACE1A-AD54-41AB-993D-A8FFE088C798";
                p.Visible = true;
                p.Domain = "\"None\",\"1\",\"Horizontal\",\"2\",\"Vertical\",\"3\",\"Frame\",\"4\",\"Sunken\",\"5\",\"Raised\",\"6\",\"Etched\",\"7\",\"Bump\",\"8\",\"Custom\",\"9\"";
                p.Group = "Bordi Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Border6";
                //Color4: Index = 38
                p = new DOMDProp();
                // "Sfondo Campi" starts the run of background groups. Each group is a Color,
                // GradDir, GradCol and Opacity sharing one column suffix, here 4, in slots 38 to
                // 41.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALUBACKCOLO, p);
                p.Index = VISUALSTYLE_VALUBACKCOLO;
                p.ObjTag = "VALUBACKCOLO";
                p.Name = "ValueBackgroundColor";
                p.UIName = "Colore";
                p.GUID = "6569D44C-45D7-4489-AE0B-2DF3893B6583";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color4";
                //GradDir4: Index = 39
                p = new DOMDProp();
                // Background gradient directions are Visible, unlike the foreground ones. Their
                // label is "Direzione sfumatura" in every group.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALBACCOGRDI, p);
                p.Index = VISUALSTYLE_VALBACCOGRDI;
                p.ObjTag = "VALBACCOGRDI";
                p.Name = "ValueBackgroundColorGradientDirection";
                p.UIName = "Direzione sfumatura";
                p.GUID = "464DC5AA-9249-4116-998B-3A2794F05973";
                p.Visible = true;
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Sfondo Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir4";
                //GradCol4: Index = 40
                p = new DOMDProp();
                // In each background group, the gradient color is labelled "Colore sfumatura" and
                // keeps DO_COLOR.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALBACCOLGRA, p);
                p.Index = VISUALSTYLE_VALBACCOLGRA;
                p.ObjTag = "VALBACCOLGRA";
                p.Name = "ValueBackgroundColorGradient";
                p.UIName = "Colore sfumatura";
                p.GUID = "7B1650F6-B91A-47AF-82B1-A62A3BF243F6";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol4";
                //Opacity4: Index = 41
                p = new DOMDProp();
                // The background opacity closes the group at slot 41, using the same DataType and
                // length as every other opacity.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALBACCOLOPA, p);
                p.Index = VISUALSTYLE_VALBACCOLOPA;
                p.ObjTag = "VALBACCOLOPA";
                p.Name = "ValueBackgroundColorOpacity";
                p.UIName = "Opacità";
                p.GUID = "2D1746B1-FB8D-4BB5-BF85-A71575EEE76A";
                p.Visible = true;
                p.Group = "Sfondo Campi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity4";
                //Color15: Index = 42
                p = new DOMDProp();
                // The read-only background uses suffix 15 in slots 42 to 45. The four UINames
                // repeat in every background group, so only the Group text separates these fields
                // on screen.
                MDOVisualStyle.SetProp(VISUALSTYLE_REAONLBACCOL, p);
                p.Index = VISUALSTYLE_REAONLBACCOL;
                p.ObjTag = "REAONLBACCOL";
                p.Name = "ReadOnlyBackgroundColor";
                p.UIName = "Colore";
                p.GUID = "F4BA29F3-4B81-46A4-93A8-CC159A57014F";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Campi Disabilitati";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color15";
                //GradDir15: Index = 43
                p = new DOMDProp();
                // The read-only background direction reuses the three-pair direction Domain.
                MDOVisualStyle.SetProp(VISUALSTYLE_REONBACOGRDI, p);
                p.Index = VISUALSTYLE_REONBACOGRDI;
                p.ObjTag = "REONBACOGRDI";
                p.Name = "ReadOnlyBackgroundColorGradientDirection";
                p.UIName = "Direzione sfumatura";
                p.GUID = "C6D05F3F-2210-49A4-ACA3-16587D8C24A4";
                p.Visible = true;
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Sfondo Campi Disabilitati";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir15";

                //GradCol15: Index = 44
                p = new DOMDProp();
                // The read-only gradient color is stored as RTC_GradCol15.
                MDOVisualStyle.SetProp(VISUALSTYLE_REAONLBACOGR, p);
                p.Index = VISUALSTYLE_REAONLBACOGR;
                p.ObjTag = "REAONLBACOGR";
                p.Name = "ReadOnlyBackgroundColorGradient";
                p.UIName = "Colore sfumatura";
                p.GUID = "1A52FB19-786C-4000-B670-84DA0285FA78";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Campi Disabilitati";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol15";
                //Opacity15: Index = 45
                p = new DOMDProp();
                // The read-only opacity ends this group at slot 45.
                MDOVisualStyle.SetProp(VISUALSTYLE_REAONLBACOOP, p);
                p.Index = VISUALSTYLE_REAONLBACOOP;
                p.ObjTag = "REAONLBACOOP";
                p.Name = "ReadOnlyBackgroundColorOpacity";
                p.UIName = "Opacità";
                p.GUID = "ABAC541B-2D5F-4CE6-88F9-3A2BB9F2E93A";
                p.Visible = true;
                p.Group = "Sfondo Campi Disabilitati";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity15";
                //Color16: Index = 46
                p = new DOMDProp();
                // This group uses suffix 16 in slots 46 to 49, with the same four-field layout and
                // labels as the group before it.
                MDOVisualStyle.SetProp(VISUALSTYLE_REAONLHILCOL, p);
                p.Index = VISUALSTYLE_REAONLHILCOL;
                p.ObjTag = "REAONLHILCOL";
                p.Name = "ReadOnlyHilightColor";
                p.UIName = "Colore";
                p.GUID = "E659732D-467A-421A-8B29-91FDC874A6B8";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Disabilitati Riga Attiva";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color16";
                //GradDir16: Index = 47
                p = new DOMDProp();
                // The direction for this group is stored as RTC_GradDir16.
                MDOVisualStyle.SetProp(VISUALSTYLE_REONHICOGRDI, p);
                p.Index = VISUALSTYLE_REONHICOGRDI;
                p.ObjTag = "REONHICOGRDI";
                p.Name = "ReadOnlyHilightColorGradientDirection";
                p.UIName = "Direzione sfumatura";
                p.GUID = "E5D1E3FF-D12D-43B9-9054-7AD28AA6D7FA";
                p.Visible = true;
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Sfondo Disabilitati Riga Attiva";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir16";
                //GradCol16: Index = 48
                p = new DOMDProp();
                // The gradient color for this group is stored as RTC_GradCol16.
                MDOVisualStyle.SetProp(VISUALSTYLE_REAONLHICOGR, p);
                p.Index = VISUALSTYLE_REAONLHICOGR;
                p.ObjTag = "REAONLHICOGR";
                p.Name = "ReadOnlyHilightColorGradient";
                p.UIName = "Colore sfumatura";
                p.GUID = "2B02FC32-9EED-4C78-AEDB-3BE986D70A72";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Disabilitati Riga Attiva";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol16";
                //Opacity16: Index = 49
                p = new DOMDProp();
                // The opacity for this group is stored as RTC_Opacity16.
                MDOVisualStyle.SetProp(VISUALSTYLE_REAONLHICOOP, p);
                p.Index = VISUALSTYLE_REAONLHICOOP;
                p.ObjTag = "REAONLHICOOP";
                p.Name = "ReadOnlyHilightColorOpacity";
                p.UIName = "Opacità";
                p.GUID = "94513BFF-4D5A-4EBC-88E9-175303202274";
                p.Visible = true;
                p.Group = "Sfondo Disabilitati Riga Attiva";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity16";
                //Color18: Index = 50
                p = new DOMDProp();
                // This group uses suffix 18 in slots 50 to 53. Column suffixes jump from 16 to 18
                // while slots stay consecutive. Suffix 17 appears much later, at slot 113, so
                // suffixes cannot be worked out from slot numbers.
                MDOVisualStyle.SetProp(VISUALSTYLE_REONVAALBAC1, p);
                p.Index = VISUALSTYLE_REONVAALBAC1;
                p.ObjTag = "REONVAALBAC1";
                p.Name = "ReadOnlyValueAlternateBackColor";
                p.UIName = "Colore";
                p.GUID = "C6E88026-B023-4C73-8FD2-CA319C0F4FF8";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Disabilitati Righe Alternate";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color18";
                //GradDir18: Index = 51
                p = new DOMDProp();
                // The direction for this group is stored as RTC_GradDir18.
                MDOVisualStyle.SetProp(VISUALSTYLE_REONVAALBCGD, p);
                p.Index = VISUALSTYLE_REONVAALBCGD;
                p.ObjTag = "REONVAALBCGD";
                p.Name = "ReadOnlyValueAlternateBackColorGradientDirection";
                p.UIName = "Direzione sfumatura";
                p.GUID = "B4F01EEE-5FB0-4533-B559-08572691E0EB";
                p.Visible = true;
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Sfondo Disabilitati Righe Alternate";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir18";
                //GradCol18: Index = 52
                p = new DOMDProp();
                // The gradient color for this group is stored as RTC_GradCol18.
                MDOVisualStyle.SetProp(VISUALSTYLE_REONVAALBACG, p);
                p.Index = VISUALSTYLE_REONVAALBACG;
                p.ObjTag = "REONVAALBACG";
                p.Name = "ReadOnlyValueAlternateBackColorGradient";
                p.UIName = "Colore sfumatura";
                p.GUID = "994E2D43-1AD5-4615-BA6A-7C87DE9DB3DF";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Disabilitati Righe Alternate";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol18";
                //Opacity18: Index = 53
                p = new DOMDProp();
                // The opacity for this group is stored as RTC_Opacity18.
                MDOVisualStyle.SetProp(VISUALSTYLE_REONVAALBACO, p);
                p.Index = VISUALSTYLE_REONVAALBACO;
                p.ObjTag = "REONVAALBACO";
                p.Name = "ReadOnlyValueAlternateBackColorOpacity";
                p.UIName = "Opacità";
                p.GUID = "A59B0DB7-7DF0-42D2-9A1B-18247F279E67";
                p.Visible = true;
                p.Group = "Sfondo Disabilitati Righe Alternate";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity18";
                //Color22: Index = 54
                p = new DOMDProp();
                // The error background uses suffix 22 in slots 54 to 57. It is separate from the
                // error text color Color20 in "Testo Campi".
                MDOVisualStyle.SetProp(VISUALSTYLE_VALBACCOLERR, p);
                p.Index = VISUALSTYLE_VALBACCOLERR;
                p.ObjTag = "VALBACCOLERR";
                p.Name = "ValueBackgroundColorError";
                p.UIName = "Colore";
                p.GUID = "58B19F20-E3F9-4E78-96A0-A99AEDA37DC4";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Campi Con Errore";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color22";
                //GradDir22: Index = 55
                p = new DOMDProp();
                // The error background direction is Visible and stored as RTC_GradDir22.
                MDOVisualStyle.SetProp(VISUALSTYLE_VABACOERGRDI, p);
                p.Index = VISUALSTYLE_VABACOERGRDI;
                p.ObjTag = "VABACOERGRDI";
                p.Name = "ValueBackgroundColorErrorGradientDirection";
                p.UIName = "Direzione sfumatura";
                p.GUID = "A743FF1B-03B0-4723-9945-19B0805C007B";
                p.Visible = true;
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Sfondo Campi Con Errore";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir22";
                //GradCol22: Index = 56
                p = new DOMDProp();
                // The error background gradient color is stored as RTC_GradCol22.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALBACCOERGR, p);
                p.Index = VISUALSTYLE_VALBACCOERGR;
                p.ObjTag = "VALBACCOERGR";
                p.Name = "ValueBackgroundColorErrorGradient";
                p.UIName = "Colore sfumatura";
                p.GUID = "C64452F4-E0C1-406C-8C62-E4CC3F9E9503";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Campi Con Errore";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol22";
                //Opacity22: Index = 57
                p = new DOMDProp();
                // The error background opacity is stored as RTC_Opacity22.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALBACCOEROP, p);
                p.Index = VISUALSTYLE_VALBACCOEROP;
                p.ObjTag = "VALBACCOEROP";
                p.Name = "ValueBackgroundColorErrorOpacity";
                p.UIName = "Opacità";
                p.GUID = "45B59A55-5D87-4A66-AC73-8BEA6EEE24E7";
                p.Visible = true;
                p.Group = "Sfondo Campi Con Errore";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity22";

                //Color23: Index = 58
                p = new DOMDProp();
                // The warning background uses suffix 23 in slots 58 to 61, directly after the
                // error background.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALBACCOLWAR, p);
                p.Index = VISUALSTYLE_VALBACCOLWAR;
                p.ObjTag = "VALBACCOLWAR";
                p.Name = "ValueBackgroundColorWarning";
                p.UIName = "Colore";
                p.GUID = "B42756E2-5EFE-4041-968E-E4CF5871CE9E";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Campi Con Warning";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color23";
                //GradDir23: Index = 59
                p = new DOMDProp();
                // The warning background direction is stored as RTC_GradDir23.
                MDOVisualStyle.SetProp(VISUALSTYLE_VABACOWAGRDI, p);
                p.Index = VISUALSTYLE_VABACOWAGRDI;
                p.ObjTag = "VABACOWAGRDI";
                p.Name = "ValueBackgroundColorWarningGradientDirection";
                p.UIName = "Direzione sfumatura";
                p.GUID = "7386B7C1-EF38-4FE8-92DA-DD7FB4859FC7";
                p.Visible = true;
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Sfondo Campi Con Warning";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir23";
                //GradCol23: Index = 60
                p = new DOMDProp();
                // The warning background gradient color is stored as RTC_GradCol23.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALBACCOWAGR, p);
                p.Index = VISUALSTYLE_VALBACCOWAGR;
                p.ObjTag = "VALBACCOWAGR";
                p.Name = "ValueBackgroundColorWarningGradient";
                p.UIName = "Colore sfumatura";
                p.GUID = "1BCA885C-A112-4215-9324-AC7D5808F0DA";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Campi Con Warning";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol23";
                //Opacity23: Index = 61
                p = new DOMDProp();
                // The warning background opacity is stored as RTC_Opacity23.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALBACCOWAOP, p);
                p.Index = VISUALSTYLE_VALBACCOWAOP;
                p.ObjTag = "VALBACCOWAOP";
                p.Name = "ValueBackgroundColorWarningOpacity";
                p.UIName = "Opacità";
                p.GUID = "4A2AEC00-0F20-4888-A301-298393399FFC";
                p.Visible = true;
                p.Group = "Sfondo Campi Con Warning";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity23";
                //Color5: Index = 62
                p = new DOMDProp();
                // ValueAlternateBackColor uses suffix 5 in slots 62 to 65, a low suffix placed
                // after the higher suffixes 22 and 23.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALALTBACCOL, p);
                p.Index = VISUALSTYLE_VALALTBACCOL;
                p.ObjTag = "VALALTBACCOL";
                p.Name = "ValueAlternateBackColor";
                p.UIName = "Colore";
                p.GUID = "7F9E58FD-C02E-4757-A046-CA9A03D72F2A";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Campi Righe Alternate";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color5";
                //GradDir5: Index = 63
                p = new DOMDProp();
                // The direction for this group is stored as RTC_GradDir5.
                MDOVisualStyle.SetProp(VISUALSTYLE_VAALBACOGRDI, p);
                p.Index = VISUALSTYLE_VAALBACOGRDI;
                p.ObjTag = "VAALBACOGRDI";
                p.Name = "ValueAlternateBackColorGradientDirection";
                p.UIName = "Direzione sfumatura";
                p.GUID = "0F46DB8A-6A57-46D7-A95B-EE4195F41AC9";
                p.Visible = true;
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Sfondo Campi Righe Alternate";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir5";
                //GradCol5: Index = 64
                p = new DOMDProp();
                // The gradient color for this group is stored as RTC_GradCol5.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALALTBACOGR, p);
                p.Index = VISUALSTYLE_VALALTBACOGR;
                p.ObjTag = "VALALTBACOGR";
                p.Name = "ValueAlternateBackColorGradient";
                p.UIName = "Colore sfumatura";
                p.GUID = "F7AC8775-A4FC-46C6-9482-56470A45A091";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Campi Righe Alternate";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol5";
                //Opacity5: Index = 65
                p = new DOMDProp();
                // The opacity for this group is stored as RTC_Opacity5.
                MDOVisualStyle.SetProp(VISUALSTYLE_VALALTBACOOP, p);
                p.Index = VISUALSTYLE_VALALTBACOOP;
                p.ObjTag = "VALALTBACOOP";
                p.Name = "ValueAlternateBackColorOpacity";
                p.UIName = "Opacità";
                p.GUID = "1CB45D75-06BF-486A-8F0A-C5AB27139C07";
                p.Visible = true;
                p.Group = "Sfondo Campi Righe Alternate";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity5";
                //Color9: Index = 66
                p = new DOMDProp();
                // HilightColor uses suffix 9 in slots 66 to 69. Its Name spelling carries into
                // HilightColorGradientDirection and the other fields of this group.
                MDOVisualStyle.SetProp(VISUALSTYLE_HILIGHTCOLOR, p);
                p.Index = VISUALSTYLE_HILIGHTCOLOR;
                p.ObjTag = "HILIGHTCOLOR";
                p.Name = "HilightColor";
                p.UIName = "Colore";
                p.GUID = "02B593AF-2F8E-48DF-A107-83B1C7DDED5E";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Campi Riga Attiva";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color9";
                //GradDir9: Index = 67
                p = new DOMDProp();
                // The direction for this group is stored as RTC_GradDir9.
                MDOVisualStyle.SetProp(VISUALSTYLE_HILCOLGRADIR, p);
                p.Index = VISUALSTYLE_HILCOLGRADIR;
                p.ObjTag = "HILCOLGRADIR";
                p.Name = "HilightColorGradientDirection";
                p.UIName = "Direzione sfumatura";
                p.GUID = "9D198A7E-0EA9-48CD-B18D-A4F9FD121261";
                p.Visible = true;
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Sfondo Campi Riga Attiva";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir9";
                //GradCol9: Index = 68
                p = new DOMDProp();
                // The gradient color for this group is stored as RTC_GradCol9.
                MDOVisualStyle.SetProp(VISUALSTYLE_HILICOLOGRAD, p);
                p.Index = VISUALSTYLE_HILICOLOGRAD;
                p.ObjTag = "HILICOLOGRAD";
                p.Name = "HilightColorGradient";
                p.UIName = "Colore sfumatura";
                p.GUID = "871BCA25-4FBB-44EE-BB6E-6928C18243A7";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Campi Riga Attiva";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol9";
                //Opacity9: Index = 69
                p = new DOMDProp();
                // The opacity for this group is stored as RTC_Opacity9.
                MDOVisualStyle.SetProp(VISUALSTYLE_HILICOLOOPAC, p);
                p.Index = VISUALSTYLE_HILICOLOOPAC;
                p.ObjTag = "HILICOLOOPAC";
                p.Name = "HilightColorOpacity";
                p.UIName = "Opacità";
                p.GUID = "4C922973-D7F3-4D18-B3B6-5588795C4B66";
                p.Visible = true;
                p.Group = "Sfondo Campi Riga Attiva";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity9";
                //Color10: Index = 70
                p = new DOMDProp();
                // EditingColor uses suffix 10 in slots 70 to 73.
                MDOVisualStyle.SetProp(VISUALSTYLE_EDITINGCOLOR, p);
                p.Index = VISUALSTYLE_EDITINGCOLOR;
                p.ObjTag = "EDITINGCOLOR";
                p.Name = "EditingColor";
                p.UIName = "Colore";
                p.GUID = "8FBEC461-B43D-4A8C-8E67-0B17A8C34FAE";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Campo Attivo";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color10";
                //GradDir10: Index = 71
                p = new DOMDProp();
                // The direction for this group is stored as RTC_GradDir10.
                MDOVisualStyle.SetProp(VISUALSTYLE_EDICOLGRADIR, p);
                p.Index = VISUALSTYLE_EDICOLGRADIR;
                p.ObjTag = "EDICOLGRADIR";
                p.Name = "EditingColorGradientDirection";
                p.UIName = "Direzione sfumatura";
                p.GUID = "7C9CD24C-700F-4D65-AC02-4CB1FEBCFEC4";
                p.Visible = true;
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Sfondo Campo Attivo";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir10";
                //GradCol10: Index = 72
                p = new DOMDProp();
                // The gradient color for this group is stored as RTC_GradCol10.
                MDOVisualStyle.SetProp(VISUALSTYLE_EDITCOLOGRAD, p);
                p.Index = VISUALSTYLE_EDITCOLOGRAD;
                p.ObjTag = "EDITCOLOGRAD";
                p.Name = "EditingColorGradient";
                p.UIName = "Colore sfumatura";
                p.GUID = "A9A659F9-CA0C-47F1-843E-861546989F60";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Campo Attivo";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol10";
                //Opacity10: Index = 73
                p = new DOMDProp();
                // The opacity for this group is stored as RTC_Opacity10.
                MDOVisualStyle.SetProp(VISUALSTYLE_EDITCOLOOPAC, p);
                p.Index = VISUALSTYLE_EDITCOLOOPAC;
                p.ObjTag = "EDITCOLOOPAC";
                p.Name = "EditingColorOpacity";
                p.UIName = "Opacità";
                p.GUID = "0F271C9A-E752-4615-9443-C24C5EDF1744";
                p.Visible = true;
                p.Group = "Sfondo Campo Attivo";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity10";
                //Color14: Index = 74
                p = new DOMDProp();
                // QBEBackgroundColor uses suffix 14 in slots 74 to 77, the last four-field group
                // before the group text settings.
                MDOVisualStyle.SetProp(VISUALSTYLE_QBEBACKGCOLO, p);
                p.Index = VISUALSTYLE_QBEBACKGCOLO;
                p.ObjTag = "QBEBACKGCOLO";
                p.Name = "QBEBackgroundColor";
                p.UIName = "Colore";
                p.GUID = "47555BAA-355C-488D-B77E-9EC7975BF214";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Campi In Ricerca";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color14";
                //GradDir14: Index = 75
                p = new DOMDProp();
                // The direction for this group is stored as RTC_GradDir14.
                MDOVisualStyle.SetProp(VISUALSTYLE_QBEBACCOGRDI, p);
                p.Index = VISUALSTYLE_QBEBACCOGRDI;
                p.ObjTag = "QBEBACCOGRDI";
                p.Name = "QBEBackgroundColorGradientDirection";
                p.UIName = "Direzione sfumatura";
                p.GUID = "E8CFEF4C-5A71-4E07-AAE0-F664DE2B5A9F";
                p.Visible = true;
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Sfondo Campi In Ricerca";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir14";
                //GradCol14: Index = 76
                p = new DOMDProp();
                // The gradient color for this group is stored as RTC_GradCol14.
                MDOVisualStyle.SetProp(VISUALSTYLE_QBEBACCOLGRA, p);
                p.Index = VISUALSTYLE_QBEBACCOLGRA;
                p.ObjTag = "QBEBACCOLGRA";
                p.Name = "QBEBackgroundColorGradient";
                p.UIName = "Colore sfumatura";
                p.GUID = "8E17A656-7890-4CCA-8398-A2172D1B9030";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Campi In Ricerca";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol14";
                //Opacity14: Index = 77
                p = new DOMDProp();
                // The opacity for this group is stored as RTC_Opacity14.
                MDOVisualStyle.SetProp(VISUALSTYLE_QBEBACCOLOPA, p);
                p.Index = VISUALSTYLE_QBEBACCOLOPA;
                p.ObjTag = "QBEBACCOLOPA";
                p.Name = "QBEBackgroundColorOpacity";
                p.UIName = "Opacità";
                p.GUID = "445949AF-BDD9-449E-B68C-415776183214";
                p.Visible = true;
                p.Group = "Sfondo Campi In Ricerca";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity14";
                //Color3: Index = 78
                p = new DOMDProp();
                // "Testo Gruppi" holds two foreground colors, list (Color3) and form (Color13),
                // which share one font. Only these three fields are Visible. The gradient and
                // opacity fields that follow go list first, then form, for each kind.
                MDOVisualStyle.SetProp(VISUALSTYLE_GROLISFORCOL, p);
                p.Index = VISUALSTYLE_GROLISFORCOL;
                p.ObjTag = "GROLISFORCOL";
                p.Name = "GroupListForegroundColor";
                p.UIName = "Colore (lista)";
                p.GUID = "7E93632D-1B18-4E7E-A723-B57BE2675CCA";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Testo Gruppi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color3";
                //Color13: Index = 79
                p = new DOMDProp();
                // The form foreground color is stored as RTC_Color13, and its label is set apart
                // from the list color by the suffix in its UIName.
                MDOVisualStyle.SetProp(VISUALSTYLE_GROFORFORCOL, p);
                p.Index = VISUALSTYLE_GROFORFORCOL;
                p.ObjTag = "GROFORFORCOL";
                p.Name = "GroupFormForegroundColor";
                p.UIName = "Colore (dettaglio)";
                p.GUID = "A8930D01-C67D-481F-BE1D-2AABA2E26C67";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Testo Gruppi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color13";
                //Font3: Index = 80
                p = new DOMDProp();
                // GroupFont, stored as RTC_Font3, is the one font for both list and form group
                // text.
                MDOVisualStyle.SetProp(VISUALSTYLE_GROUPFONT, p);
                p.Index = VISUALSTYLE_GROUPFONT;
                p.ObjTag = "GROUPFONT";
                p.Name = "GroupFont";
                p.UIName = "Font";
                p.GUID = "41A9AC7A-BE2C-4CA9-B377-4FDB3292B1BC";
                p.Visible = true;
                p.Group = "Testo Gruppi";
                p.DataType = 9;
                p.MaxLength = 2000;
                p.vScale = 0;
                p.DBCode = "RTC_Font3";
                //GradDir3: Index = 81
                p = new DOMDProp();
                // Slots 81 to 86 alternate list then form: directions 3 and 13, then gradient
                // colors 3 and 13, then opacities 3 and 13. All are hidden and keep English
                // labels.
                MDOVisualStyle.SetProp(VISUALSTYLE_GRLIFOCOGRDI, p);
                p.Index = VISUALSTYLE_GRLIFOCOGRDI;
                p.ObjTag = "GRLIFOCOGRDI";
                p.Name = "GroupListForegroundColorGradientDirection";
                p.UIName = "Group List Foreground Color Gradient Direction";
                p.GUID = "D06EF84C-5C58-4E8D-A82A-DD67443E785B";
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Testo Gruppi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir3";
                //GradDir13: Index = 82
                p = new DOMDProp();
                // The form direction is stored as RTC_GradDir13, paired with the list direction in
                // slot 81.
                MDOVisualStyle.SetProp(VISUALSTYLE_GRFOFOCOGRDI, p);
                p.Index = VISUALSTYLE_GRFOFOCOGRDI;
                p.ObjTag = "GRFOFOCOGRDI";
                p.Name = "GroupFormForegroundColorGradientDirection";
                p.UIName = "Group Form Foreground Color Gradient Direction";
                p.GUID = "A41F536C-429D-439A-8B31-A8ADCD398973";
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Testo Gruppi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir13";
                //GradCol3: Index = 83
                p = new DOMDProp();
                // The list gradient color keeps DO_COLOR while hidden.
                MDOVisualStyle.SetProp(VISUALSTYLE_GROLISFOCOGR, p);
                p.Index = VISUALSTYLE_GROLISFOCOGR;
                p.ObjTag = "GROLISFOCOGR";
                p.Name = "GroupListForegroundColorGradient";
                p.UIName = "Group List Foreground Color Gradient";
                p.GUID = "80D310CB-A134-42B3-A1E4-4639EF5DF294";
                p.Concept = "DO_COLOR";
                p.Group = "Testo Gruppi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol3";
                //GradCol13: Index = 84
                p = new DOMDProp();
                // The form gradient color is stored as RTC_GradCol13.
                MDOVisualStyle.SetProp(VISUALSTYLE_GROFORFOCOGR, p);
                p.Index = VISUALSTYLE_GROFORFOCOGR;
                p.ObjTag = "GROFORFOCOGR";
                p.Name = "GroupFormForegroundColorGradient";
                p.UIName = "Group Form Foreground Color Gradient";
                p.GUID = "67D48622-8DCC-4D05-865C-6C030D7D53CF";
                p.Concept = "DO_COLOR";
                p.Group = "Testo Gruppi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol13";
                //Opacity3: Index = 85
                p = new DOMDProp();
                // The list opacity is stored as RTC_Opacity3.
                MDOVisualStyle.SetProp(VISUALSTYLE_GROLISFOCOOP, p);
                p.Index = VISUALSTYLE_GROLISFOCOOP;
                p.ObjTag = "GROLISFOCOOP";
                p.Name = "GroupListForegroundColorOpacity";
                p.UIName = "Group List Foreground Color Opacity";
                p.GUID = "25E0528F-FDAD-43D9-852A-37C213B899A4";
                p.Group = "Testo Gruppi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity3";
                //Opacity13: Index = 86
                p = new DOMDProp();
                // The form opacity closes "Testo Gruppi" at slot 86.
                MDOVisualStyle.SetProp(VISUALSTYLE_GROFORFOCOOP, p);
                p.Index = VISUALSTYLE_GROFORFOCOOP;
                p.ObjTag = "GROFORFOCOOP";
                p.Name = "GroupFormForegroundColorOpacity";
                p.UIName = "Group Form Foreground Color Opacity";
                p.GUID = "0BDE7B74-C707-4B44-9452-662650377598";
                p.Group = "Testo Gruppi";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity13";
                //Color8: Index = 87
                p = new DOMDProp();
                // "Sfondo Gruppi Lista" holds the four suffix-8 fields in slots 87 to 90, plus
                // GroupListBorderStyle in slot 91. All five are Visible.
                MDOVisualStyle.SetProp(VISUALSTYLE_GROLISBACCOL, p);
                p.Index = VISUALSTYLE_GROLISBACCOL;
                p.ObjTag = "GROLISBACCOL";
                p.Name = "GroupListBackgroundColor";
                p.UIName = "Colore";
                p.GUID = "7900AAA3-F715-4013-9910-3EC4D83DAEE6";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Gruppi Lista";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color8";
                //GradDir8: Index = 88
                p = new DOMDProp();
                // The direction for this group is stored as RTC_GradDir8.
                MDOVisualStyle.SetProp(VISUALSTYLE_GRLIBACOGRDI, p);
                p.Index = VISUALSTYLE_GRLIBACOGRDI;
                p.ObjTag = "GRLIBACOGRDI";
                p.Name = "GroupListBackgroundColorGradientDirection";
                p.UIName = "Direzione sfumatura";
                p.GUID = "A06E8B1D-17C3-4C7B-BA54-99F27AD47904";
                p.Visible = true;
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Sfondo Gruppi Lista";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir8";
                // GradCol8: Index = 89
                p = new DOMDProp();
                // The gradient color for this group is stored as RTC_GradCol8.
                MDOVisualStyle.SetProp(VISUALSTYLE_GROLISBACOGR, p);
                p.Index = VISUALSTYLE_GROLISBACOGR;
                p.ObjTag = "GROLISBACOGR";
                p.Name = "GroupListBackgroundColorGradient";
                p.UIName = "Colore sfumatura";
                p.GUID = "C3DE40B5-3AB2-41AE-989F-8266C75E6D2F";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Gruppi Lista";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol8";
                //Opacity8: Index = 90
                p = new DOMDProp();
                // The opacity for this group is stored as RTC_Opacity8.
                MDOVisualStyle.SetProp(VISUALSTYLE_GROLISBACOOP, p);
                p.Index = VISUALSTYLE_GROLISBACOOP;
                p.ObjTag = "GROLISBACOOP";
                p.Name = "GroupListBackgroundColorOpacity";
                p.UIName = "Opacità";
                p.GUID = "20376CF4-AF22-4449-AA1C-E14A978EE843";
                p.Visible = true;
                p.Group = "Sfondo Gruppi Lista";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity8";
                //Border3: Index = 91
                p = new DOMDProp();
                // The border style joins the list group through its Group string and reuses the
                // nine-pair border Domain. Its column is RTC_Border3.
                MDOVisualStyle.SetProp(VISUALSTYLE_GROLISBORSTY, p);
                p.Index = VISUALSTYLE_GROLISBORSTY;
                p.ObjTag = "GROLISBORSTY";
                p.Name = "GroupListBorderStyle";
                p.UIName = "Stile bordo";
                p.GUID = "1BA609AB-CF97-4825-B850-214611B9710D";
                p.Visible = true;
                p.Domain = "\"None\",\"1\",\"Horizontal\",\"2\",\"Vertical\",\"3\",\"Frame\",\"4\",\"Sunken\",\"5\",\"Raised\",\"6\",\"Etched\",\"7\",\"Bump\",\"8\",\"Custom\",\"9\"";
                p.Group = "Sfondo Gruppi Lista";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Border3";
                //Color12: Index = 92
                p = new DOMDProp();
                // "Sfondo Gruppi Dettaglio" mirrors the list group with suffix 12 in slots 92 to
                // 95, plus GroupFormBorderStyle in slot 96.
                MDOVisualStyle.SetProp(VISUALSTYLE_GROFORBACCOL, p);
                p.Index = VISUALSTYLE_GROFORBACCOL;
                p.ObjTag = "GROFORBACCOL";
                p.Name = "GroupFormBackgroundColor";
                p.UIName = "Colore";
                p.GUID = "30D15E7F-2E06-4BA1-BFFA-FA6C938FE278";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Gruppi Dettaglio";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color12";
                //GradDir12: Index = 93
                p = new DOMDProp();
                // The direction for this group is stored as RTC_GradDir12.
                MDOVisualStyle.SetProp(VISUALSTYLE_GRFOBACOGRDI, p);
                p.Index = VISUALSTYLE_GRFOBACOGRDI;
                p.ObjTag = "GRFOBACOGRDI";
                p.Name = "GroupFormBackgroundColorGradientDirection";
                p.UIName = "Direzione sfumatura";
                p.GUID = "E8AF968E-CEAB-4A76-B87F-1DB6A6498344";
                p.Visible = true;
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Sfondo Gruppi Dettaglio";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir12";
                // GradCol12: Index = 94
                p = new DOMDProp();
                // The gradient color for this group is stored as RTC_GradCol12.
                MDOVisualStyle.SetProp(VISUALSTYLE_GROFORBACOGR, p);
                p.Index = VISUALSTYLE_GROFORBACOGR;
                p.ObjTag = "GROFORBACOGR";
                p.Name = "GroupFormBackgroundColorGradient";
                p.UIName = "Colore sfumatura";
                p.GUID = "53999415-D098-4C3E-9D08-DB2B716FCAAC";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Gruppi Dettaglio";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol12";
                //Opacity12: Index = 95
                p = new DOMDProp();
                // The opacity for this group is stored as RTC_Opacity12.
                MDOVisualStyle.SetProp(VISUALSTYLE_GROFORBACOOP, p);
                p.Index = VISUALSTYLE_GROFORBACOOP;
                p.ObjTag = "GROFORBACOOP";
                p.Name = "GroupFormBackgroundColorOpacity";
                p.UIName = "Opacità";
                p.GUID = "0D24385F-9935-4608-8B66-FE70E8B03AAE";
                p.Visible = true;
                p.Group = "Sfondo Gruppi Dettaglio";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity12";
                //Border5: Index = 96
                p = new DOMDProp();
                // The form group's border style is stored as RTC_Border5 and uses the same
                // nine-pair Domain.
                MDOVisualStyle.SetProp(VISUALSTYLE_GROFORBORSTY, p);
                p.Index = VISUALSTYLE_GROFORBORSTY;
                p.ObjTag = "GROFORBORSTY";
                p.Name = "GroupFormBorderStyle";
                p.UIName = "Stile bordo";
                p.GUID = "C88F0AEA-7727-41EF-B589-5AFA13C9887A";
                p.Visible = true;
                p.Domain = "\"None\",\"1\",\"Horizontal\",\"2\",\"Vertical\",\"3\",\"Frame\",\"4\",\"Sunken\",\"5\",\"Raised\",\"6\",\"Etched\",\"7\",\"Bump\",\"8\",\"Custom\",\"9\"";
                p.Group = "Sfondo Gruppi Dettaglio";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Border5";
                //Color2: Index = 97
                p = new DOMDProp();
                // "Testo Intestazione" holds HeaderForegroundColor (Color2) and
                // HeaderForegroundColorNullValue (Color19). Visible fields are the two colors, the
                // font and the two alignments. The gradient and opacity fields are hidden.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEADFORECOLO, p);
                p.Index = VISUALSTYLE_HEADFORECOLO;
                p.ObjTag = "HEADFORECOLO";
                p.Name = "HeaderForegroundColor";
                p.UIName = "Colore";
                p.GUID = "A1EA282B-40A4-42E1-8A95-CFD07DA61851";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Testo Intestazione";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color2";
                //Color19: Index = 98
                p = new DOMDProp();
                // The NullValue color is a separate DO_COLOR field stored as RTC_Color19.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEAFORCONUVA, p);
                p.Index = VISUALSTYLE_HEAFORCONUVA;
                p.ObjTag = "HEAFORCONUVA";
                p.Name = "HeaderForegroundColorNullValue";
                p.UIName = "Colore Obbligatorio";
                p.GUID = "65F1920A-46A3-434C-AF0E-6D1189E5EA9A";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Testo Intestazione";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color19";
                //Font2: Index = 99
                p = new DOMDProp();
                // HeaderFont is stored as RTC_Font2 and uses DataType 9 with MaxLength 2000, like
                // the other fonts.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEADERFONT, p);
                p.Index = VISUALSTYLE_HEADERFONT;
                p.ObjTag = "HEADERFONT";
                p.Name = "HeaderFont";
                p.UIName = "Font";
                p.GUID = "DDAF7B0F-81E0-4377-8000-F9CBE2BBDA8E";
                p.Visible = true;
                p.Group = "Testo Intestazione";
                p.DataType = 9;
                p.MaxLength = 2000;
                p.vScale = 0;
                p.DBCode = "RTC_Font2";
                // Align2: Index = 100
                p = new DOMDProp();
                // The list and form header alignments reuse the four-pair alignment Domain from
                // ValueAlignment. Their columns are RTC_Align2 and RTC_Align3.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEADLISTALIG, p);
                p.Index = VISUALSTYLE_HEADLISTALIG;
                p.ObjTag = "HEADLISTALIG";
                p.Name = "HeaderListAlignment";
                p.UIName = "Allineamento (lista)";
                p.GUID = "2D4BF1B2-4077-4176-9F54-B5FFCED7F532";
                p.Visible = true;
                p.Domain = "\"Automatic\",\"1\",\"Left\",\"2\",\"Center\",\"3\",\"Right\",\"4\"";
                p.Group = "Testo Intestazione";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Align2";

                // Align3: Index = 101
                p = new DOMDProp();
                // The form header alignment, in slot 101, is the last Visible field of "Testo
                // Intestazione".
                MDOVisualStyle.SetProp(VISUALSTYLE_HEADFORMALIG, p);
                p.Index = VISUALSTYLE_HEADFORMALIG;
                p.ObjTag = "HEADFORMALIG";
                p.Name = "HeaderFormAlignment";
                p.UIName = "Allineamento (dett.)";
                p.GUID = "F51A7053-DA84-48A3-AD53-631DF8C82C80";
                p.Visible = true;
                p.Domain = "\"Automatic\",\"1\",\"Left\",\"2\",\"Center\",\"3\",\"Right\",\"4\"";
                p.Group = "Testo Intestazione";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Align3";
                //GradDir2: Index = 102
                p = new DOMDProp();
                // Slots 102 to 107 pair base then NullValue for each kind: directions 2 and 19,
                // gradient colors 2 and 19, then opacities 2 and 19.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEAFORCOGRDI, p);
                p.Index = VISUALSTYLE_HEAFORCOGRDI;
                p.ObjTag = "HEAFORCOGRDI";
                p.Name = "HeaderForegroundColorGradientDirection";
                p.UIName = "Header Foreground Color Gradient Direction";
                p.GUID = "1900D915-3935-42A5-BE0F-30D577C0EE9B";
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Testo Intestazione";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir2";
                //GradDir19: Index = 103
                p = new DOMDProp();
                // The NullValue direction is stored as RTC_GradDir19.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEFOCONUVAGD, p);
                p.Index = VISUALSTYLE_HEFOCONUVAGD;
                p.ObjTag = "HEFOCONUVAGD";
                p.Name = "HeaderForegroundColorNullValueGradientDirection";
                p.UIName = "Header Foreground Color Null Value Gradient Direction";
                p.GUID = "35C236E7-4B7B-4DC8-893A-2DC7E7670056";
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Testo Intestazione";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir19";
                // GradCol2: Index = 104
                p = new DOMDProp();
                // The base header gradient color keeps DO_COLOR while hidden.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEAFORCOLGRA, p);
                p.Index = VISUALSTYLE_HEAFORCOLGRA;
                p.ObjTag = "HEAFORCOLGRA";
                p.Name = "HeaderForegroundColorGradient";
                p.UIName = "Header Foreground Color Gradient";
                p.GUID = "4F761E82-6156-48B0-A132-A0841D4AC3AC";
                p.Concept = "DO_COLOR";
                p.Group = "Testo Intestazione";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol2";
                //GradCol19: Index = 105
                p = new DOMDProp();
                // The NullValue gradient color is stored as RTC_GradCol19.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEFOCONUVAGR, p);
                p.Index = VISUALSTYLE_HEFOCONUVAGR;
                p.ObjTag = "HEFOCONUVAGR";
                p.Name = "HeaderForegroundColorNullValueGradient";
                p.UIName = "Header Foreground Color Null Value Gradient";
                p.GUID = "2F728FBA-1BE2-4915-A84B-FC0BC49CA47F";
                p.Concept = "DO_COLOR";
                p.Group = "Testo Intestazione";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol19";
                //Opacity2: Index = 106
                p = new DOMDProp();
                // The base header opacity is stored as RTC_Opacity2.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEAFORCOLOPA, p);
                p.Index = VISUALSTYLE_HEAFORCOLOPA;
                p.ObjTag = "HEAFORCOLOPA";
                p.Name = "HeaderForegroundColorOpacity";
                p.UIName = "Header Foreground Color Opacity";
                p.GUID = "13A822D2-334A-4A3D-A07D-44F0207F3748";
                p.Group = "Testo Intestazione";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity2";
                //Opacity19: Index = 107
                p = new DOMDProp();
                // The NullValue opacity closes the header text group at slot 107.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEFOCONUVAOP, p);
                p.Index = VISUALSTYLE_HEFOCONUVAOP;
                p.ObjTag = "HEFOCONUVAOP";
                p.Name = "HeaderForegroundColorNullValueOpacity";
                p.UIName = "Header Foreground Color Null Value Opacity";
                p.GUID = "96E61C59-4B22-49A2-B814-8684090D4B41";
                p.Group = "Testo Intestazione";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity19";
                //Color7: Index = 108
                p = new DOMDProp();
                // "Sfondo Intestazione Lista" holds the four suffix-7 fields in slots 108 to 111,
                // plus HeaderListBorderStyle in slot 112.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEALISBACCOL, p);
                p.Index = VISUALSTYLE_HEALISBACCOL;
                p.ObjTag = "HEALISBACCOL";
                p.Name = "HeaderListBackgroundColor";
                p.UIName = "Colore";
                p.GUID = "FF8B17A9-75A5-406D-B9CE-D2D25F375C65";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Intestazione Lista";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color7";
                //GradDir7: Index = 109
                p = new DOMDProp();
                // The direction for this group is stored as RTC_GradDir7. Its Name is matched as
                // written.
                MDOVisualStyle.SetProp(VISUALSTYLE_HELIBACOGRDI, p);
                p.Index = VISUALSTYLE_HELIBACOGRDI;
                p.ObjTag = "HELIBACOGRDI";
                p.Name = "HeaderListBackgroundColorGradientDirecton";
                p.UIName = "Direzione sfumatura";
                p.GUID = "B37A2706-C8B0-4169-A0DF-3BD5A8D4EE30";
                p.Visible = true;
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Sfondo Intestazione Lista";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir7";
                //GradCol7: Index = 110
                p = new DOMDProp();
                // The gradient color for this group is stored as RTC_GradCol7.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEALISBACOGR, p);
                p.Index = VISUALSTYLE_HEALISBACOGR;
                p.ObjTag = "HEALISBACOGR";
                p.Name = "HeaderListBackgroundColorGradient";
                p.UIName = "Colore sfumatura";
                p.GUID = "26EE52A6-B22B-4547-99D6-EE61E3913810";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Intestazione Lista";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol7";
                //Opacity7: Index = 111
                p = new DOMDProp();
                // The opacity for this group is stored as RTC_Opacity7.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEALISBACOOP, p);
                p.Index = VISUALSTYLE_HEALISBACOOP;
                p.ObjTag = "HEALISBACOOP";
                p.Name = "HeaderListBackgroundColorOpacity";
                p.UIName = "Opacità";
                p.GUID = "C2DBA4DB-99AF-417E-B380-E506587D5DA0";
                p.Visible = true;
                p.Group = "Sfondo Intestazione Lista";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity7";
                //Border2: Index = 112
                p = new DOMDProp();
                // The header list border style is stored as RTC_Border2 and uses the nine-pair
                // border Domain.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEALISBORSTY, p);
                p.Index = VISUALSTYLE_HEALISBORSTY;
                p.ObjTag = "HEALISBORSTY";
                p.Name = "HeaderListBorderStyle";
                p.UIName = "Stile bordo";
                p.GUID = "8A851B06-8BE7-4F0B-AF3E-FD7EFEDCCE7C";
                p.Visible = true;
                p.Domain = "\"None\",\"1\",\"Horizontal\",\"2\",\"Vertical\",\"3\",\"Frame\",\"4\",\"Sunken\",\"5\",\"Raised\",\"6\",\"Etched\",\"7\",\"Bump\",\"8\",\"Custom\",\"9\"";
                p.Group = "Sfondo Intestazione Lista";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Border2";
                //Color17: Index = 113
                p = new DOMDProp();
                // "Sfondo Intestazione Dettaglio" uses suffix 17, the suffix skipped earlier, in
                // slots 113 to 116, plus HeaderFormBorderStyle in slot 117.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEAFORBACCOL, p);
                p.Index = VISUALSTYLE_HEAFORBACCOL;
                p.ObjTag = "HEAFORBACCOL";
                p.Name = "HeaderFormBackgroundColor";
                p.UIName = "Colore";
                p.GUID = "4FBD5316-D51D-4FCD-A6BB-D0143FF4F277";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Intestazione Dettaglio";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Color17";
                //GradDir17: Index = 114
                p = new DOMDProp();
                // The direction for this group is stored as RTC_GradDir17.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEFOBACOGRDI, p);
                p.Index = VISUALSTYLE_HEFOBACOGRDI;
                p.ObjTag = "HEFOBACOGRDI";
                p.Name = "HeaderFormBackgroundColorGradientDirection";
                p.UIName = "Direzione sfumatura";
                p.GUID = "79284B92-5E54-4870-BBE6-F720029255B6";
                p.Visible = true;
                p.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
                p.Group = "Sfondo Intestazione Dettaglio";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradDir17";
                //GradCol17: Index = 115
                p = new DOMDProp();
                // The gradient color for this group is stored as RTC_GradCol17.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEAFORBACOGR, p);
                p.Index = VISUALSTYLE_HEAFORBACOGR;
                p.ObjTag = "HEAFORBACOGR";
                p.Name = "HeaderFormBackgroundColorGradient";
                p.UIName = "Colore sfumatura";
                p.GUID = "FFF118E9-908A-40C9-93C9-BC92F578791B";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Sfondo Intestazione Dettaglio";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_GradCol17";
                //Opacity17: Index = 116
                p = new DOMDProp();
                // The opacity for this group is stored as RTC_Opacity17.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEAFORBACOOP, p);
                p.Index = VISUALSTYLE_HEAFORBACOOP;
                p.ObjTag = "HEAFORBACOOP";
                p.Name = "HeaderFormBackgroundColorOpacity";
                p.UIName = "Opacità";
                p.GUID = "E9DCC870-3C6C-4365-A5E6-EFDE85ABDCCF";
                p.Visible = true;
                p.Group = "Sfondo Intestazione Dettaglio";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Opacity17";
                //Border4: Index = 117
                p = new DOMDProp();
                // HeaderFormBorderStyle, stored as RTC_Border4, is the sixth and last property
                // using the nine-pair border Domain.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEAFORBORSTY, p);
                p.Index = VISUALSTYLE_HEAFORBORSTY;
                p.ObjTag = "HEAFORBORSTY";
                p.Name = "HeaderFormBorderStyle";
                p.UIName = "Stile bordo";
                p.GUID = "A5129107-CE8E-46CE-A10A-51097FEDA2B3";
                p.Visible = true;
                p.Domain = "\"None\",\"1\",\"Horizontal\",\"2\",\"Vertical\",\"3\",\"Frame\",\"4\",\"Sunken\",\"5\",\"Raised\",\"6\",\"Etched\",\"7\",\"Bump\",\"8\",\"Custom\",\"9\"";
                p.Group = "Sfondo Intestazione Dettaglio";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Border4";
                //Offset2: Index = 118
                p = new DOMDProp();
                // The "Altro" group covers slots 118 to 130: two offsets, spacing and scale,
                // cursor, mask, control type and five Yes/No flags. Offset2, in slot 118, comes
                // before Offset1, in slot 119.
                MDOVisualStyle.SetProp(VISUALSTYLE_HEADEROFFSET, p);
                p.Index = VISUALSTYLE_HEADEROFFSET;
                p.ObjTag = "HEADEROFFSET";
                p.Name = "HeaderOffset";
                p.UIName = "Header Offset";
                p.GUID = "8DFAE309-4997-490C-981E-DC2AD1A77E97";
                p.Visible = true;
                p.Group = "Altro";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Offset2";
                //Offset1: Index = 119
                p = new DOMDProp();
                // RowOffset is stored as RTC_Offset1. It has no Domain, so this method gives it no
                // list of allowed values.
                MDOVisualStyle.SetProp(VISUALSTYLE_ROWOFFSET, p);
                p.Index = VISUALSTYLE_ROWOFFSET;
                p.ObjTag = "ROWOFFSET";
                p.Name = "RowOffset";
                p.UIName = "Row Offset";
                p.GUID = "459F4FE5-92A2-4CE6-89F4-A495BBA82C66";
                p.Visible = true;
                p.Group = "Altro";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Offset1";
                //FontCar1: Index = 120
                p = new DOMDProp();
                // The FontCar1 to FontCar3 columns back letter spacing, word spacing and
                // horizontal scale. None of the three has a Domain or Concept.
                MDOVisualStyle.SetProp(VISUALSTYLE_LETTERSPACIN, p);
                p.Index = VISUALSTYLE_LETTERSPACIN;
                p.ObjTag = "LETTERSPACIN";
                p.Name = "LetterSpacing";
                p.UIName = "Letter Spacing";
                p.GUID = "CBBFB8E3-542E-4FFB-920F-FA4D5D3316B9";
                p.Visible = true;
                p.Group = "Altro";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_FontCar1";
                //FontCar2: Index = 121
                p = new DOMDProp();
                // WordSpacing is stored as RTC_FontCar2 with the same DataType and length as
                // LetterSpacing.
                MDOVisualStyle.SetProp(VISUALSTYLE_WORDSPACING, p);
                p.Index = VISUALSTYLE_WORDSPACING;
                p.ObjTag = "WORDSPACING";
                p.Name = "WordSpacing";
                p.UIName = "Word Spacing";
                p.GUID = "8A9E4418-2D93-4CEC-BAE5-39E6AEF9CA47";
                p.Visible = true;
                p.Group = "Altro";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_FontCar2";
                //FontCar3: Index = 122
                p = new DOMDProp();
                // HorizontalScale is stored as RTC_FontCar3, the last of the three FontCar
                // columns.
                MDOVisualStyle.SetProp(VISUALSTYLE_HORIZONSCALE, p);
                p.Index = VISUALSTYLE_HORIZONSCALE;
                p.ObjTag = "HORIZONSCALE";
                p.Name = "HorizontalScale";
                p.UIName = "Horizontal Scale";
                p.GUID = "EFD94305-2685-49D9-9891-297A55C31AC2";
                p.Visible = true;
                p.Group = "Altro";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_FontCar3";
                //Cursor: Index = 123
                p = new DOMDProp();
                MDOVisualStyle.SetProp(VISUALSTYLE_CURSOR, p);
                p.Index = VISUALSTYLE_CURSOR;
                p.ObjTag = "CURSOR";
                p.Name = "Cursor";
                p.UIName = "Cursor";
                p.GUID = "FD9B79F6-D61B-4D91-B3E1-A83EDC77EADF";
                p.Visible = true;
                // The cursor Domain has thirteen pairs with values "1" to "13". The two-digit
                // values fit within MaxLength 10.
                p.Domain = "\"Auto\",\"1\",\"Arrow\",\"2\",\"Hand\",\"3\",\"Progress\",\"4\",\"Wait\",\"5\",\"Help\",\"6\",\"Cross\",\"7\",\"Move\",\"8\",\"Horizontal Resize\",\"9\",\"Vertical Resize\",\"10\",\"Top Right Resize\",\"11\",\"Bottom Left Resize\",\"12\",\"Text\",\"13\"";
                p.Group = "Altro";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Cursor";
                //Mask: Index = 124 
                p = new DOMDProp();
                // Mask is a DataType 9, 2000-character field like the fonts, stored as RTC_Mask,
                // with no Domain.
                MDOVisualStyle.SetProp(VISUALSTYLE_MASK, p);
                p.Index = VISUALSTYLE_MASK;
                p.ObjTag = "MASK";
                p.Name = "Mask";
                p.UIName = "Mask";
                p.GUID = "7A742E24-394D-4D7D-B438-34E78583F979";
                p.Visible = true;
                p.Group = "Altro";
                p.DataType = 9;
                p.MaxLength = 2000;
                p.vScale = 0;
                p.DBCode = "RTC_Mask";

                //ControlType: Index = 125
                p = new DOMDProp();
                MDOVisualStyle.SetProp(VISUALSTYLE_CONTROLTYPE, p);
                p.Index = VISUALSTYLE_CONTROLTYPE;
                p.ObjTag = "CONTROLTYPE";
                p.Name = "ControlType";
                p.UIName = "Control Type";
                p.GUID = "82EEAADE-CDE5-4FAB-A837-5F7F7F6A0E1A";
                p.Visible = true;
                // The control-type Domain has seven pairs with values "1" to "7". The column is
                // RTC_Control, not RTC_ControlType, so it cannot be derived from Name.
                p.Domain = "\"Automatic\",\"1\",\"Edit Box\",\"2\",\"Combo Box\",\"3\",\"Check Box\",\"4\",\"Radio Button\",\"5\",\"Command Button\",\"6\",\"HTML Editor\",\"7\"";
                p.Group = "Altro";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_Control";

                //Password: Index = 126
                p = new DOMDProp();
                MDOVisualStyle.SetProp(VISUALSTYLE_PASSWORD, p);
                p.Index = VISUALSTYLE_PASSWORD;
                p.ObjTag = "PASSWORD";
                p.Name = "Password";
                p.UIName = "Password";
                p.GUID = "D61B2E73-8CE1-4552-8BBD-15DC6D363FC1";
                p.Visible = true;
                // The Yes/No Domain pairs "Yes" with "Y" and "No" with "N". Each stored value is
                // one character, which is why MaxLength is 1. The same Domain is copied into the
                // next four flags.
                p.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                p.Group = "Altro";
                // DataType 12 is shared by the five Yes/No flags.
                p.DataType = 12;
                p.MaxLength = 1;
                p.vScale = 0;
                p.DBCode = "RTC_Password";

                //ShowValue: Index = 127
                p = new DOMDProp();
                // ShowValue repeats the Password layout exactly except for slot, tags, GUID and
                // column.
                MDOVisualStyle.SetProp(VISUALSTYLE_SHOWVALUE, p);
                p.Index = VISUALSTYLE_SHOWVALUE;
                p.ObjTag = "SHOWVALUE";
                p.Name = "ShowValue";
                p.UIName = "Show Value";
                p.GUID = "35477668-2B12-41D2-A4CC-9101E69CF372";
                p.Visible = true;
                p.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                p.Group = "Altro";
                p.DataType = 12;
                p.MaxLength = 1;
                p.vScale = 0;
                p.DBCode = "RTC_ShowValue";

                //ShowDescription: Index = 128
                p = new DOMDProp();
                // ShowDescription is stored in the shortened column RTC_ShowDescr, not a column
                // built from its Name.
                MDOVisualStyle.SetProp(VISUALSTYLE_SHOWDESCRIPT, p);
                p.Index = VISUALSTYLE_SHOWDESCRIPT;
                p.ObjTag = "SHOWDESCRIPT";
                p.Name = "ShowDescription";
                p.UIName = "Show Description";
                p.GUID = "D3AE35A5-3EB1-42C2-9B4D-1606943E3351";
                p.Visible = true;
                p.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                p.Group = "Altro";
                p.DataType = 12;
                p.MaxLength = 1;
                p.vScale = 0;
                p.DBCode = "RTC_ShowDescr";

                //ShowImage: Index = 129
                p = new DOMDProp();
                // ShowImage is the fourth of the five Yes/No flags and is stored as RTC_ShowImage.
                MDOVisualStyle.SetProp(VISUALSTYLE_SHOWIMAGE, p);
                p.Index = VISUALSTYLE_SHOWIMAGE;
                p.ObjTag = "SHOWIMAGE";
                p.Name = "ShowImage";
                p.UIName = "Show Image";
                p.GUID = "3411E06A-6460-4DFF-B7B2-34D4A5EC62D3";
                p.Visible = true;
                p.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                p.Group = "Altro";
                p.DataType = 12;
                p.MaxLength = 1;
                p.vScale = 0;
                p.DBCode = "RTC_ShowImage";

                //Hyperlink: Index = 130
                p = new DOMDProp();
                // The column RTC_HyperLink uses a capital L where the Name "Hyperlink" does not.
                // The column text is used exactly as written.
                MDOVisualStyle.SetProp(VISUALSTYLE_HYPERLINK, p);
                p.Index = VISUALSTYLE_HYPERLINK;
                p.ObjTag = "HYPERLINK";
                p.Name = "Hyperlink";
                p.UIName = "Hyperlink";
                p.GUID = "33BBBCAC-63FB-483A-AB35-617BA26332FC";
                p.Visible = true;
                p.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                p.Group = "Altro";
                p.DataType = 12;
                p.MaxLength = 1;
                p.vScale = 0;
                p.DBCode = "RTC_HyperLink";

                //CustomBorderColorTop: Index = 131
                p = new DOMDProp();
                // Slots 131 to 146 cover four sides in the order top, right, bottom, left, each
                // with color, style, width and padding in that order. So slot = 131 + 4 × side +
                // field. For example, bottom is side 2 and width is field 2, giving 131 + 8 + 2 =
                // 141, CustomBorderWidthBottom.
                MDOVisualStyle.SetProp(VISUALSTYLE_CUSBORCOLTOP, p);
                p.Index = VISUALSTYLE_CUSBORCOLTOP;
                p.ObjTag = "CUSBORCOLTOP";
                p.Name = "CustomBorderColorTop";
                p.UIName = "Colore";
                p.GUID = "DCF3F905-EEF3-49AA-AAD1-BFF0A1CE3D24";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Bordo Personalizzato Superiore";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                // The custom-border columns number the sides 1 to 4 in the same top, right,
                // bottom, left order: CBorCol1 is the top color and CBorCol4 the left.
                p.DBCode = "RTC_CBorCol1";

                //CustomBorderStyleTop: Index = 132
                p = new DOMDProp();
                MDOVisualStyle.SetProp(VISUALSTYLE_CUSBORSTYTOP, p);
                p.Index = VISUALSTYLE_CUSBORSTYTOP;
                p.ObjTag = "CUSBORSTYTOP";
                p.Name = "CustomBorderStyleTop";
                p.UIName = "Tipo linea";
                p.GUID = "90A607C0-20AA-482F-961C-EA6ABF1F0344";
                p.Visible = true;
                // The line-style Domain has four pairs, "Solid" 1 through "Double" 4. All four
                // style fields set MaxLength 1, so a value of 10 or more would need MaxLength
                // raised on each of them.
                p.Domain = "\"Solid\",\"1\",\"Dotted\",\"2\",\"Dashed\",\"3\",\"Double\",\"4\"";
                p.Group = "Bordo Personalizzato Superiore";
                p.DataType = 1;
                p.MaxLength = 1;
                p.vScale = 0;
                p.DBCode = "RTC_CBorTyp1";

                //CustomBorderWidthTop: Index = 133
                p = new DOMDProp();
                // Width and padding fields have no Domain and use DataType 1 with MaxLength 10,
                // like the offsets.
                MDOVisualStyle.SetProp(VISUALSTYLE_CUSBORWIDTOP, p);
                p.Index = VISUALSTYLE_CUSBORWIDTOP;
                p.ObjTag = "CUSBORWIDTOP";
                p.Name = "CustomBorderWidthTop";
                p.UIName = "Spessore";
                p.GUID = "D831A11E-9C8A-4763-B020-35D561851E10";
                p.Visible = true;
                p.Group = "Bordo Personalizzato Superiore";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_CBorWidth1";

                //CustomBorderPaddingTop: Index = 134
                p = new DOMDProp();
                // Top padding, stored as RTC_CBorPad1, is the last field for the top side.
                MDOVisualStyle.SetProp(VISUALSTYLE_CUSBORPADTOP, p);
                p.Index = VISUALSTYLE_CUSBORPADTOP;
                p.ObjTag = "CUSBORPADTOP";
                p.Name = "CustomBorderPaddingTop";
                p.UIName = "Margine";
                p.GUID = "E42B4C27-E332-4D76-8C5D-D05A41CE3244";
                p.Visible = true;
                p.Group = "Bordo Personalizzato Superiore";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_CBorPad1";

                //CustomBorderColorRight: Index = 135
                p = new DOMDProp();
                // The right side starts at slot 135 (131 + 4 × 1), with columns ending in 2.
                MDOVisualStyle.SetProp(VISUALSTYLE_CUSBORCOLRIG, p);
                p.Index = VISUALSTYLE_CUSBORCOLRIG;
                p.ObjTag = "CUSBORCOLRIG";
                p.Name = "CustomBorderColorRight";
                p.UIName = "Colore";
                p.GUID = "2930FA34-1F96-4344-86FF-F0B2C73DC33F";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Bordo Personalizzato Destro";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_CBorCol2";

                //CustomBorderStyleRight: Index = 136
                p = new DOMDProp();
                // The right style repeats the four-pair line Domain and MaxLength 1.
                MDOVisualStyle.SetProp(VISUALSTYLE_CUSBORSTYRIG, p);
                p.Index = VISUALSTYLE_CUSBORSTYRIG;
                p.ObjTag = "CUSBORSTYRIG";
                p.Name = "CustomBorderStyleRight";
                p.UIName = "Tipo linea";
                p.GUID = "D9AA24CA-6398-43F7-9853-D94359212E7B";
                p.Visible = true;
                p.Domain = "\"Solid\",\"1\",\"Dotted\",\"2\",\"Dashed\",\"3\",\"Double\",\"4\"";
                p.Group = "Bordo Personalizzato Destro";
                p.DataType = 1;
                p.MaxLength = 1;
                p.vScale = 0;
                p.DBCode = "RTC_CBorTyp2";

                //CustomBorderWidthRight: Index = 137
                p = new DOMDProp();
                // The right width is stored as RTC_CBorWidth2.
                MDOVisualStyle.SetProp(VISUALSTYLE_CUSBORWIDRIG, p);
                p.Index = VISUALSTYLE_CUSBORWIDRIG;
                p.ObjTag = "CUSBORWIDRIG";
                p.Name = "CustomBorderWidthRight";
                p.UIName = "Spessore";
                p.GUID = "967329C2-E226-4BC9-8CCA-40F4B1C64420";
                p.Visible = true;
                p.Group = "Bordo Personalizzato Destro";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_CBorWidth2";

                //CustomBorderPaddingRight: Index = 138
                p = new DOMDProp();
                // Right padding, in slot 138, completes the right side.
                MDOVisualStyle.SetProp(VISUALSTYLE_CUSBORPADRIG, p);
                p.Index = VISUALSTYLE_CUSBORPADRIG;
                p.ObjTag = "CUSBORPADRIG";
                p.Name = "CustomBorderPaddingRight";
                p.UIName = "Margine";
                p.GUID = "E57898DF-E6B9-413B-BB5D-9BA3CB3B16AD";
                p.Visible = true;
                p.Group = "Bordo Personalizzato Destro";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_CBorPad2";

                //CustomBorderColorBottom: Index = 139
                p = new DOMDProp();
                // The bottom side starts at slot 139 (131 + 4 × 2), with columns ending in 3.
                MDOVisualStyle.SetProp(VISUALSTYLE_CUSBORCOLBOT, p);
                p.Index = VISUALSTYLE_CUSBORCOLBOT;
                p.ObjTag = "CUSBORCOLBOT";
                p.Name = "CustomBorderColorBottom";
                p.UIName = "Colore";
                p.GUID = "A5CDF0FE-7F9A-46F9-AF04-2129F052FCD0";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Bordo Personalizzato Inferiore";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_CBorCol3";

                //CustomBorderStyleBottom: Index = 140
                p = new DOMDProp();
                // The bottom style repeats the same line Domain and one-character length.
                MDOVisualStyle.SetProp(VISUALSTYLE_CUSBORSTYBOT, p);
                p.Index = VISUALSTYLE_CUSBORSTYBOT;
                p.ObjTag = "CUSBORSTYBOT";
                p.Name = "CustomBorderStyleBottom";
                p.UIName = "Tipo linea";
                p.GUID = "AD64324D-7FEC-4A2D-95CF-10A766C008C4";
                p.Visible = true;
                p.Domain = "\"Solid\",\"1\",\"Dotted\",\"2\",\"Dashed\",\"3\",\"Double\",\"4\"";
                p.Group = "Bordo Personalizzato Inferiore";
                p.DataType = 1;
                p.MaxLength = 1;
                p.vScale = 0;
                p.DBCode = "RTC_CBorTyp3";

                //CustomBorderWidthBottom: Index = 141
                p = new DOMDProp();
                // The bottom width is stored as RTC_CBorWidth3.
                MDOVisualStyle.SetProp(VISUALSTYLE_CUSBORWIDBOT, p);
                p.Index = VISUALSTYLE_CUSBORWIDBOT;
                p.ObjTag = "CUSBORWIDBOT";
                p.Name = "CustomBorderWidthBottom";
                p.UIName = "Spessore";
                p.GUID = "6641260F-0ECC-44EF-9324-D8B63E17C1B7";
                p.Visible = true;
                p.Group = "Bordo Personalizzato Inferiore";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_CBorWidth3";

                //CustomBorderPaddingBottom: Index = 142
                p = new DOMDProp();
                // Bottom padding, in slot 142, completes the bottom side.
                MDOVisualStyle.SetProp(VISUALSTYLE_CUSBORPADBOT, p);
                p.Index = VISUALSTYLE_CUSBORPADBOT;
                p.ObjTag = "CUSBORPADBOT";
                p.Name = "CustomBorderPaddingBottom";
                p.UIName = "Margine";
                p.GUID = "F8D18A55-9534-43FA-BFF9-F3CB7AB39070";
                p.Visible = true;
                p.Group = "Bordo Personalizzato Inferiore";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_CBorPad3";

                //CustomBorderColorLeft: Index = 143
                p = new DOMDProp();
                // The left side starts at slot 143 (131 + 4 × 3), with columns ending in 4.
                MDOVisualStyle.SetProp(VISUALSTYLE_CUSBORCOLLEF, p);
                p.Index = VISUALSTYLE_CUSBORCOLLEF;
                p.ObjTag = "CUSBORCOLLEF";
                p.Name = "CustomBorderColorLeft";
                p.UIName = "Colore";
                p.GUID = "36EC2722-D818-4715-AB0F-2CBCCABFFB86";
                p.Visible = true;
                p.Concept = "DO_COLOR";
                p.Group = "Bordo Personalizzato Sinistro";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_CBorCol4";

                //CustomBorderStyleLeft: Index = 144
                p = new DOMDProp();
                // The left style is the fourth and last copy of the line Domain.
                MDOVisualStyle.SetProp(VISUALSTYLE_CUSBORSTYLEF, p);
                p.Index = VISUALSTYLE_CUSBORSTYLEF;
                p.ObjTag = "CUSBORSTYLEF";
                p.Name = "CustomBorderStyleLeft";
                p.UIName = "Tipo linea";
                p.GUID = "38C5154E-714B-4FA2-8E19-0E3315A407E1";
                p.Visible = true;
                p.Domain = "\"Solid\",\"1\",\"Dotted\",\"2\",\"Dashed\",\"3\",\"Double\",\"4\"";
                p.Group = "Bordo Personalizzato Sinistro";
                p.DataType = 1;
                p.MaxLength = 1;
                p.vScale = 0;
                p.DBCode = "RTC_CBorTyp4";

                //CustomBorderWidthLeft: Index = 145
                p = new DOMDProp();
                // The left width is stored as RTC_CBorWidth4, leaving only padding to reach the
                // final slot.
                MDOVisualStyle.SetProp(VISUALSTYLE_CUSBORWIDLEF, p);
                p.Index = VISUALSTYLE_CUSBORWIDLEF;
                p.ObjTag = "CUSBORWIDLEF";
                p.Name = "CustomBorderWidthLeft";
                p.UIName = "Spessore";
                p.GUID = "2FB510F0-7A22-436C-B419-8E82ECC112AC";
                p.Visible = true;
                p.Group = "Bordo Personalizzato Sinistro";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_CBorWidth4";

                //CustomBorderPaddingLeft: Index = 146
                p = new DOMDProp();
                // The last slot, 146, must stay equal to the count passed to SetNumProp
                // (MAX_VARS).
                MDOVisualStyle.SetProp(VISUALSTYLE_CUSBORPADLEF, p);
                p.Index = VISUALSTYLE_CUSBORPADLEF;
                p.ObjTag = "CUSBORPADLEF";
                p.Name = "CustomBorderPaddingLeft";
                p.UIName = "Margine";
                p.GUID = "AE5A5CD4-AB3F-4440-8681-A4E94B9010D8";
                p.Visible = true;
                p.Group = "Bordo Personalizzato Sinistro";
                p.DataType = 1;
                p.MaxLength = 10;
                p.vScale = 0;
                p.DBCode = "RTC_CBorPad4";

                // SetNumColl sizes the collection table before any SetColl call. Collections use
                // literal slot numbers rather than constants, so adding a third collection means
                // raising this count to 3 as well.
                MDOVisualStyle.SetNumColl(2);
                DOMDColl c;

                //VisualStyles Collection: Index = 1
                c = new DOMDColl();
                // The literal 1 passed to SetColl must match c.Index on the next line, because no
                // constant ties the two together.
                MDOVisualStyle.SetColl(1, c);
                c.Index = 1;
                c.Name = "VisualStyles";
                // ChildrenName gives the singular element name for the collection, "VisualStyle"
                // under "VisualStyles".
                c.ChildrenName = "VisualStyle";
                // Both collections are marked Transient, but only VisualStyles sets Visible.
                // RTCUVisualStyles leaves it unset.
                c.Transient = true;
                c.Visible = true;

                //RTCUVisualStyles Collection: Index = 2
                c = new DOMDColl();
                // The second collection takes slot 2, the highest slot allowed by the
                // SetNumColl(2) call above.
                MDOVisualStyle.SetColl(2, c);
                c.Index = 2;
                c.Name = "RTCUVisualStyles";
                c.ChildrenName = "RTCUVisualStyle";
                c.Transient = true;

                // Returns the object that the static field now holds. Later calls take the early
                // return at the top of the lock and get this same reference.
                return MDOVisualStyle;
            }
        }
    }
}
