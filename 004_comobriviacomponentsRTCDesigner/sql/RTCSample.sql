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
INSERT INTO RTC_CmdSets (RTC_Guid, RTC_Application, RTC_Parent, RTC_Sequence, RTC_Name, RTC_Description)
  VALUES ('D1000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 1, 'Menu principale', 'Menu dell''applicazione');
INSERT INTO RTC_Commands (RTC_Guid, RTC_Application, RTC_Parent, RTC_Sequence, RTC_Name, RTC_Description)
  VALUES ('D2000000-0000-0000-0000-000000000001', 'A1000000-0000-0000-0000-000000000001', 'D1000000-0000-0000-0000-000000000001', 1, 'Clienti', 'Apre i clienti');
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
