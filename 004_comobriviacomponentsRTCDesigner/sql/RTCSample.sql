-- A small application described in RTC_* rows, to try the designer on (apply RTCSchema.sql first):
--   sqlite3 prova.db < RTCSchema.sql && sqlite3 prova.db < RTCSample.sql
-- Application "Vendite" with form "Clienti" (a panel with three fields), a command set, two
-- visual styles, a constant, an error message and a value list.
INSERT INTO RTC_Applications (RTC_Guid, RTC_Type, RTC_Sequence, RTC_Name, RTC_Description, RTC_MenuType)
  VALUES ('A1000000-0000-0000-0000-000000000001', 'A', 1, 'Vendite', 'Gestione vendite', 1);
INSERT INTO RTC_Forms (RTC_Guid, RTC_Application, RTC_Parent, RTC_Sequence, RTC_Type, RTC_Name, RTC_Description, RTC_Dim1, RTC_Dim2, RTC_Docking)
  VALUES ('F1000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 1, 'F', 'Clienti', 'Anagrafica clienti', 800, 600, 0);
INSERT INTO RTC_Panels (RTC_Guid, RTC_Application, RTC_Form, RTC_Parent, RTC_Sequence, RTC_Type, RTC_Name, RTC_Description, RTC_Width, RTC_Height)
  VALUES ('B1000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 'F1000000-0000-0000-0000-000000000001', 'F1000000-0000-0000-0000-000000000001', 1, 'P', 'Elenco clienti', 'Pannello dei clienti', 600, 400);
INSERT INTO RTC_PanelFields (RTC_Guid, RTC_Application, RTC_Form, RTC_Frame, RTC_Parent, RTC_Sequence, RTC_Type, RTC_Name, RTC_Description, RTC_Visible, RTC_Enabled, RTC_InForm, RTC_InList, RTC_FormHeader, RTC_ListHeader, RTC_Length)
  VALUES ('C1000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 'F1000000-0000-0000-0000-000000000001', 'B1000000-0000-0000-0000-000000000001', 'B1000000-0000-0000-0000-000000000001', 1, 'F', 'Codice', 'Codice cliente', 'Y', 'Y', 'Y', 'Y', 'Codice', 'Codice', 10);
INSERT INTO RTC_PanelFields (RTC_Guid, RTC_Application, RTC_Form, RTC_Frame, RTC_Parent, RTC_Sequence, RTC_Type, RTC_Name, RTC_Description, RTC_Visible, RTC_Enabled, RTC_InForm, RTC_InList, RTC_FormHeader, RTC_ListHeader, RTC_Length)
  VALUES ('C1000000-0000-0000-0000-000000000002', 'A1000000-0000-0000-0000-000000000001', 'F1000000-0000-0000-0000-000000000001', 'B1000000-0000-0000-0000-000000000001', 'B1000000-0000-0000-0000-000000000001', 2, 'F', 'Ragione sociale', 'Nome del cliente', 'Y', 'Y', 'Y', 'Y', 'Ragione sociale', 'Ragione sociale', 50);
INSERT INTO RTC_PanelFields (RTC_Guid, RTC_Application, RTC_Form, RTC_Frame, RTC_Parent, RTC_Sequence, RTC_Type, RTC_Name, RTC_Description, RTC_Visible, RTC_Enabled, RTC_InForm, RTC_InList, RTC_FormHeader, RTC_ListHeader, RTC_Length)
  VALUES ('C1000000-0000-0000-0000-000000000003', 'A1000000-0000-0000-0000-000000000001', 'F1000000-0000-0000-0000-000000000001', 'B1000000-0000-0000-0000-000000000001', 'B1000000-0000-0000-0000-000000000001', 3, 'F', 'Citta', 'Citta del cliente', 'Y', 'Y', 'Y', 'Y', 'Citta', 'Citta', 30);
INSERT INTO RTC_CmdSets (RTC_Guid, RTC_Application, RTC_Form, RTC_Parent, RTC_Sequence, RTC_Name, RTC_Description)
  VALUES ('D1000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 1, 'Menu principale', 'Menu dell''applicazione');
INSERT INTO RTC_Commands (RTC_Guid, RTC_Application, RTC_Form, RTC_Parent, RTC_Sequence, RTC_Name, RTC_Description)
  VALUES ('D2000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 'D1000000-0000-0000-0000-000000000001', 1, 'Clienti', 'Apre i clienti');
INSERT INTO RTC_VStyles (RTC_Guid, RTC_Sequence, RTC_Name, RTC_Description)
  VALUES ('2CBA05B6-623A-11D4-BDF0-301B4CC10101', 1, 'Default', 'Stile base');
INSERT INTO RTC_VStyles (RTC_Guid, RTC_Parent, RTC_Sequence, RTC_Name, RTC_Description)
  VALUES ('E1000000-0000-0000-0000-000000000001', '2CBA05B6-623A-11D4-BDF0-301B4CC10101', 2, 'Evidenziato', 'Campi evidenziati');
INSERT INTO RTC_Constants (RTC_Guid, RTC_Sequence, RTC_Name, RTC_Description, RTC_Value)
  VALUES ('E2000000-0000-0000-0000-000000000001', 1, 'SI', 'Valore vero', '-1');
INSERT INTO RTC_ErrorMessages (RTC_Guid, RTC_ErrCode1, RTC_Header, RTC_Description, RTC_Type)
  VALUES ('E3000000-0000-0000-0000-000000000001', 1, 'Campo obbligatorio', 'Il campo |1 deve essere riempito', 'E');
INSERT INTO RTC_Enums (RTC_Guid, RTC_Application, RTC_Sequence, RTC_Name, RTC_Description)
  VALUES ('E4000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 1, 'Si/No', 'Lista si o no');
-- Layout of the panel and its fields in pixels, for the Panel Editor: the list area with the
-- three columns side by side, and in form layout one field a line (header 100 px wide).
UPDATE RTC_Panels SET RTC_ListDim1 = 10, RTC_ListDim2 = 10, RTC_ListDim3 = 420, RTC_ListDim4 = 200 WHERE RTC_Guid = 'B1000000-0000-0000-0000-000000000001';
UPDATE RTC_PanelFields SET RTC_Dim1 = 80, RTC_Dim2 = 20, RTC_Dim3 = 20, RTC_Pos1 = 0, RTC_Pos2 = 0, RTC_Dim4 = 200, RTC_Dim5 = 20, RTC_Dim6 = 100, RTC_Pos3 = 10, RTC_Pos4 = 20 WHERE RTC_Guid = 'C1000000-0000-0000-0000-000000000001';
UPDATE RTC_PanelFields SET RTC_Dim1 = 200, RTC_Dim2 = 20, RTC_Dim3 = 20, RTC_Pos1 = 80, RTC_Pos2 = 0, RTC_Dim4 = 400, RTC_Dim5 = 20, RTC_Dim6 = 100, RTC_Pos3 = 10, RTC_Pos4 = 50 WHERE RTC_Guid = 'C1000000-0000-0000-0000-000000000002';
UPDATE RTC_PanelFields SET RTC_Dim1 = 120, RTC_Dim2 = 20, RTC_Dim3 = 20, RTC_Pos1 = 280, RTC_Pos2 = 0, RTC_Dim4 = 300, RTC_Dim5 = 20, RTC_Dim6 = 100, RTC_Pos3 = 10, RTC_Pos4 = 80 WHERE RTC_Guid = 'C1000000-0000-0000-0000-000000000003';
-- A book on the form "Clienti" with an A4 master page (two boxes, in hundredths of a millimetre)
-- and a report, for the Mastro Editor and the Report Editor.
INSERT INTO RTC_Books (RTC_Guid, RTC_Application, RTC_Form, RTC_Parent, RTC_Sequence, RTC_Type, RTC_Name, RTC_Description, RTC_Visible, RTC_Width, RTC_Height)
  VALUES ('B2000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 'F1000000-0000-0000-0000-000000000001', 'F1000000-0000-0000-0000-000000000001', 2, 'B', 'Stampa clienti', 'Libro dei clienti', 'Y', 600, 400);
INSERT INTO RTC_TemplatePages (RTC_Guid, RTC_Application, RTC_Form, RTC_Frame, RTC_Parent, RTC_Sequence, RTC_Type, RTC_Name, RTC_Description, RTC_Dim1, RTC_Dim2, RTC_UM, RTC_Orientation, RTC_FitMode)
  VALUES ('B3000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 'F1000000-0000-0000-0000-000000000001', 'B2000000-0000-0000-0000-000000000001', 'B2000000-0000-0000-0000-000000000001', 1, 'M', 'Pagina A4', 'Pagina verticale', 21000, 29700, 1, 1, 0);
INSERT INTO RTC_RptBoxes (RTC_Guid, RTC_Application, RTC_Form, RTC_Frame, RTC_Parent, RTC_Sequence, RTC_Type, RTC_Name, RTC_Description, RTC_Box1, RTC_Box2, RTC_Box3, RTC_Box4, RTC_Visible)
  VALUES ('B4000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 'F1000000-0000-0000-0000-000000000001', 'B2000000-0000-0000-0000-000000000001', 'B3000000-0000-0000-0000-000000000001', 1, 'B', 'Intestazione', 'Titolo della pagina', 1000, 1000, 19000, 2000, 'Y');
INSERT INTO RTC_RptBoxes (RTC_Guid, RTC_Application, RTC_Form, RTC_Frame, RTC_Parent, RTC_Sequence, RTC_Type, RTC_Name, RTC_Description, RTC_Box1, RTC_Box2, RTC_Box3, RTC_Box4, RTC_Visible)
  VALUES ('B4000000-0000-0000-0000-000000000002', 'A1000000-0000-0000-0000-000000000001', 'F1000000-0000-0000-0000-000000000001', 'B2000000-0000-0000-0000-000000000001', 'B3000000-0000-0000-0000-000000000001', 2, 'B', 'Corpo', 'Corpo della pagina', 1000, 3500, 19000, 24000, 'Y');
INSERT INTO RTC_Reports (RTC_Guid, RTC_Application, RTC_Form, RTC_Frame, RTC_Parent, RTC_Sequence, RTC_Type, RTC_Name, RTC_Description, RTC_Visible)
  VALUES ('B5000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 'F1000000-0000-0000-0000-000000000001', 'B2000000-0000-0000-0000-000000000001', 'B2000000-0000-0000-0000-000000000001', 1, 'R', 'Elenco', 'Elenco dei clienti', 'Y');
INSERT INTO RTC_RptSpans (RTC_Guid, RTC_Application, RTC_Form, RTC_Frame, RTC_Parent, RTC_Sequence, RTC_Type, RTC_SpanValue, RTC_Visible)
  VALUES ('B6000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 'F1000000-0000-0000-0000-000000000001', 'B2000000-0000-0000-0000-000000000001', 'B4000000-0000-0000-0000-000000000001', 1, 'S', 'Elenco clienti', 'Y');
INSERT INTO RTC_Sections (RTC_Guid, RTC_Application, RTC_Form, RTC_Frame, RTC_Parent, RTC_Sequence, RTC_Type, RTC_Name, RTC_Description, RTC_Height, RTC_Visible)
  VALUES ('B7000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 'F1000000-0000-0000-0000-000000000001', 'B2000000-0000-0000-0000-000000000001', 'B5000000-0000-0000-0000-000000000001', 1, 'S', 'Dettaglio', 'Una riga per cliente', 800, 'Y');
INSERT INTO RTC_RptBoxes (RTC_Guid, RTC_Application, RTC_Form, RTC_Frame, RTC_Parent, RTC_Sequence, RTC_Type, RTC_Name, RTC_Description, RTC_Box1, RTC_Box2, RTC_Box3, RTC_Box4, RTC_Visible)
  VALUES ('B4000000-0000-0000-0000-000000000003', 'A1000000-0000-0000-0000-000000000001', 'F1000000-0000-0000-0000-000000000001', 'B2000000-0000-0000-0000-000000000001', 'B7000000-0000-0000-0000-000000000001', 1, 'B', 'Nome', 'Nome del cliente', 0, 0, 8000, 800, 'Y');
INSERT INTO RTC_RptSpans (RTC_Guid, RTC_Application, RTC_Form, RTC_Frame, RTC_Parent, RTC_Sequence, RTC_Type, RTC_SpanValue, RTC_Visible)
  VALUES ('B6000000-0000-0000-0000-000000000002', 'A1000000-0000-0000-0000-000000000001', 'F1000000-0000-0000-0000-000000000001', 'B2000000-0000-0000-0000-000000000001', 'B4000000-0000-0000-0000-000000000003', 1, 'S', 'Ragione sociale', 'Y');
-- The application's root role: the role configurator adds child roles under a selected role.
INSERT INTO RTC_Roles (RTC_Guid, RTC_Application, RTC_Parent, RTC_Name, RTC_Value)
  VALUES ('R0000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 'Amministratori', '1');
