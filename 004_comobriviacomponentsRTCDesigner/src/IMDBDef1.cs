/*
 * Holds integer index numbers as public static fields. One shared sequence, from 0 to 53, numbers
 * a scratch recordset, eleven tables, and a series of queries with their result sets. Under each
 * table or query, a separate count from 0 numbers its columns. The prefix shows which sequence a
 * value belongs to: TBL, PQRY, PQRY_..._RS and QRY take the shared numbers, while FLD, PQSL and
 * QSL count columns within the item named after the prefix. The two kinds of sequence overlap
 * (TBL_TABELLFILTRI and FLD_RTC_RptBoxes_RTC_Sequence are both 1), so a number means something
 * only together with the sequence it comes from.
 */
namespace com.obrivia.components.RTCDesigner
{
  /// <summary>
  /// The class has only static members, so its fields are reached through the type name and
  /// instances carry no state.
  /// </summary>
  public class IMDBDef1
  {
    /// <summary>
    /// The empty public constructor adds nothing, since every field here is static.
    /// </summary>
    public IMDBDef1() {}

    /// <summary>
    /// This scratch entry holds index 0 of the shared sequence, so the first table starts at 1.
    /// </summary>
    public static int TMP_RECORDSET = 0;
    /// <summary>
    /// Tables take 1 to 11 in a row. The shared sequence has no gaps, so adding a table here shifts
    /// every query number from 12 onward.
    /// </summary>
    public static int TBL_TABELLFILTRI = 1;
    public static int FLD_TABELLFILTRI_FILTOGGEFILT = 0;
    /// <summary>
    /// Each table's columns count from 0 in their own sequence. For this table, 0 is RTC_Guid and
    /// 9, SPANVALUEBOX, is its tenth and last column.
    /// </summary>
    public static int TBL_RTC_RptBoxes = 2;
    public static int FLD_RTC_RptBoxes_RTC_Guid = 0;
    public static int FLD_RTC_RptBoxes_RTC_Sequence = 1;
    public static int FLD_RTC_RptBoxes_RTC_VisualStyle = 2;
    public static int FLD_RTC_RptBoxes_RTC_Icon = 3;
    public static int FLD_RTC_RptBoxes_RTC_Box1 = 4;
    public static int FLD_RTC_RptBoxes_RTC_Box2 = 5;
    public static int FLD_RTC_RptBoxes_RTC_Box3 = 6;
    public static int FLD_RTC_RptBoxes_RTC_Box4 = 7;
    public static int FLD_RTC_RptBoxes_RTC_Visible = 8;
    public static int FLD_RTC_RptBoxes_SPANVALUEBOX = 9;
    /// <summary>
    /// This table repeats most of the preceding table's column names at different positions.
    /// RTC_Guid stays at 0, but RTC_Derived takes 1, so RTC_Sequence moves to 2 and RTC_Visible to
    /// 7 instead of 8. It has no VisualStyle or Icon column and adds ISMASTROBOX and ISSECTIONBOX
    /// at 9 and 10.
    /// </summary>
    public static int TBL_REPORTBOXES = 3;
    public static int FLD_REPORTBOXES_RTC_Guid = 0;
    public static int FLD_REPORTBOXES_RTC_Derived = 1;
    public static int FLD_REPORTBOXES_RTC_Sequence = 2;
    public static int FLD_REPORTBOXES_RTC_Box1 = 3;
    public static int FLD_REPORTBOXES_RTC_Box2 = 4;
    public static int FLD_REPORTBOXES_RTC_Box3 = 5;
    public static int FLD_REPORTBOXES_RTC_Box4 = 6;
    public static int FLD_REPORTBOXES_RTC_Visible = 7;
    public static int FLD_REPORTBOXES_SPANVALUEBOX = 8;
    public static int FLD_REPORTBOXES_ISMASTROBOX = 9;
    public static int FLD_REPORTBOXES_ISSECTIONBOX = 10;
    public static int TBL_PANELBOXES = 4;
    public static int FLD_PANELBOXES_RTC_Guid = 0;
    /// <summary>
    /// Here the Y position comes before the X position (1 then 2). PQRY_MASTROBOXES and
    /// QRY_RTCDESSEINV2 use the reverse order, so each index must be taken from its own list.
    /// </summary>
    public static int FLD_PANELBOXES_YPOSBOXES = 1;
    public static int FLD_PANELBOXES_XPOSBOXES = 2;
    public static int FLD_PANELBOXES_WIDTHBOXES = 3;
    public static int FLD_PANELBOXES_HEIGHTBOXES = 4;
    public static int FLD_PANELBOXES_HEADERBOXES = 5;
    public static int FLD_PANELBOXES_TYPEBOXES = 6;
    public static int FLD_PANELBOXES_HIDEHEADBOXE = 7;
    public static int FLD_PANELBOXES_HEADABOVBOXE = 8;
    public static int FLD_PANELBOXES_HEADERSBOXES = 9;
    public static int FLD_PANELBOXES_ENABLEDBOXES = 10;
    public static int FLD_PANELBOXES_TABORDERBOXE = 11;
    public static int FLD_PANELBOXES_PAGEBOXES = 12;
    /// <summary>
    /// Column 0 of this table is IDCLIENTE, and its last column, HOMEPAGECLIE, is 8.
    /// </summary>
    public static int TBL_CLIENTI = 5;
    public static int FLD_CLIENTI_IDCLIENTE = 0;
    public static int FLD_CLIENTI_NomeSocieta = 1;
    public static int FLD_CLIENTI_FATTURCLIENT = 2;
    public static int FLD_CLIENTI_SOSPESCLIENT = 3;
    public static int FLD_CLIENTI_INDIRICLIENT = 4;
    public static int FLD_CLIENTI_CITTACLIENTE = 5;
    public static int FLD_CLIENTI_TELEFOCLIENT = 6;
    public static int FLD_CLIENTI_FAXCLIENTE = 7;
    public static int FLD_CLIENTI_HOMEPAGECLIE = 8;
    public static int TBL_FRASI = 6;
    public static int FLD_FRASI_IDRISORSA = 0;
    public static int FLD_FRASI_TESTDATRARIS = 1;
    public static int FLD_FRASI_TESTTRADRISO = 2;
    public static int FLD_FRASI_COUNTRISORSA = 3;
    /// <summary>
    /// RTC_Guid sits at column 1 here, not at 0 as in the box tables.
    /// </summary>
    public static int TBL_UTILIZZFRASI = 7;
    public static int FLD_UTILIZZFRASI_IDFRASUTIRIS = 0;
    public static int FLD_UTILIZZFRASI_RTC_Guid = 1;
    public static int FLD_UTILIZZFRASI_OBJTYPUTIRIS = 2;
    public static int FLD_UTILIZZFRASI_STRINDUTIRIS = 3;
    public static int FLD_UTILIZZFRASI_TRANUTILRISO = 4;
    public static int FLD_UTILIZZFRASI_TESORIUTIRIS = 5;
    public static int FLD_UTILIZZFRASI_TESTRAUTIRIS = 6;
    public static int TBL_TRANSLPARAME = 8;
    public static int FLD_TRANSLPARAME_APPGUITRAPAR = 0;
    public static int FLD_TRANSLPARAME_RTC_Name = 1;
    public static int FLD_TRANSLPARAME_LANFROTRAPAR = 2;
    public static int FLD_TRANSLPARAME_LANGTOTRAPAR = 3;
    public static int FLD_TRANSLPARAME_TRANTRANPARA = 4;
    public static int FLD_TRANSLPARAME_GOOLANFRTRPA = 5;
    public static int FLD_TRANSLPARAME_GOOLANTOTRPA = 6;
    public static int FLD_TRANSLPARAME_MICLANFRTRPA = 7;
    public static int FLD_TRANSLPARAME_MICLANTOTRPA = 8;
    public static int FLD_TRANSLPARAME_IDFRACORTRPA = 9;
    /// <summary>
    /// Single-column tables, such as this one and the next, keep their only column at index 0.
    /// </summary>
    public static int TBL_DATI = 9;
    public static int FLD_DATI_FILECSVDATO = 0;
    public static int TBL_LANGUAGES = 10;
    public static int FLD_LANGUAGES_RTC_Language = 0;
    /// <summary>
    /// PARAMS is the last table, at 11, and the query numbers continue straight on from 12.
    /// </summary>
    public static int TBL_PARAMS = 11;
    public static int FLD_PARAMS_APPLICPARAME = 0;
    public static int FLD_PARAMS_LANGUAPARAME = 1;
    public static int FLD_PARAMS_GROUPPARAMET = 2;
    public static int FLD_PARAMS_USERPARAMETE = 3;
    public static int FLD_PARAMS_ORIGINPARAME = 4;
    public static int FLD_PARAMS_FORCREFRPARA = 5;
    /// <summary>
    /// From here the shared sequence numbers queries. A PQRY value is followed at the next number
    /// by its _RS result set, for example 12 and 13, and the PQSL values count that query's columns
    /// from 0.
    /// </summary>
    public static int PQRY_TABELLFILTR1 = 12;
    public static int PQRY_TABELLFILTR1_RS = 13;
    public static int PQSL_TABELLFILTR1_FILTOGGEFILT = 0;
    /// <summary>
    /// PQRY_STUBCLASS has no _RS entry, so the next query, PQRY_PARAMS1, takes 15 directly after
    /// it.
    /// </summary>
    public static int PQRY_STUBCLASS = 14;
    public static int PQSL_STUBCLASS_NUOVAESPRESS = 0;
    /// <summary>
    /// A query's column list need not match its table: LANGUAPARAME is column 0 of this query but
    /// column 1 of TBL_PARAMS.
    /// </summary>
    public static int PQRY_PARAMS1 = 15;
    public static int PQRY_PARAMS1_RS = 16;
    public static int PQSL_PARAMS1_LANGUAPARAME = 0;
    public static int PQSL_PARAMS1_GROUPPARAMET = 1;
    public static int PQSL_PARAMS1_USERPARAMETE = 2;
    /// <summary>
    /// This query has ten columns, 0 to 9, with SPAVALBOXREC last.
    /// </summary>
    public static int PQRY_MASTROBOXES = 17;
    public static int PQRY_MASTROBOXES_RS = 18;
    public static int PQSL_MASTROBOXES_GUIDBOXRECOR = 0;
    public static int PQSL_MASTROBOXES_SEQUEBOXRECO = 1;
    public static int PQSL_MASTROBOXES_VISSTYBOXREC = 2;
    public static int PQSL_MASTROBOXES_ICONBOXRECOR = 3;
    public static int PQSL_MASTROBOXES_XPOSBOXRECOR = 4;
    public static int PQSL_MASTROBOXES_YPOSBOXRECOR = 5;
    public static int PQSL_MASTROBOXES_WIDTHBOXRECO = 6;
    public static int PQSL_MASTROBOXES_HEIGHBOXRECO = 7;
    public static int PQSL_MASTROBOXES_VISIBBOXRECO = 8;
    public static int PQSL_MASTROBOXES_SPAVALBOXREC = 9;
    /// <summary>
    /// This query has eleven columns, 0 to 10, with ISSECTBOXREC last.
    /// </summary>
    public static int PQRY_REPORTBOXES1 = 19;
    public static int PQRY_REPORTBOXES1_RS = 20;
    public static int PQSL_REPORTBOXES1_GUIDBOXRECOR = 0;
    public static int PQSL_REPORTBOXES1_DERIVBOXRECO = 1;
    public static int PQSL_REPORTBOXES1_SEQUEBOXRECO = 2;
    public static int PQSL_REPORTBOXES1_XPOSBOXRECOR = 3;
    public static int PQSL_REPORTBOXES1_YPOSBOXRECOR = 4;
    public static int PQSL_REPORTBOXES1_WIDTHBOXRECO = 5;
    public static int PQSL_REPORTBOXES1_HEIGHBOXRECO = 6;
    public static int PQSL_REPORTBOXES1_VISIBBOXRECO = 7;
    public static int PQSL_REPORTBOXES1_SPAVALBOXREC = 8;
    public static int PQSL_REPORTBOXES1_ISMASTBOXREC = 9;
    public static int PQSL_REPORTBOXES1_ISSECTBOXREC = 10;
    /// <summary>
    /// A QRY entry takes one number of the shared sequence with no result set after it, so
    /// QRY_RTCDESSEINV2 is 21 and the next PQRY starts at 22. Its QSL columns count from 0 like the
    /// PQSL ones.
    /// </summary>
    public static int QRY_RTCDESSEINV2 = 21;
    public static int QSL_RTCDESSEINV2_XPOSBOX = 0;
    public static int QSL_RTCDESSEINV2_YPOSBOX = 1;
    public static int QSL_RTCDESSEINV2_WIDTHBOX = 2;
    public static int QSL_RTCDESSEINV2_HEIGHTBOX = 3;
    /// <summary>
    /// The thirteen columns here line up one to one with those of TBL_PANELBOXES, positions 0 to
    /// 12, though under different names. In both, position 1 is a Y position and 2 an X position.
    /// </summary>
    public static int PQRY_PANELBOXES1 = 22;
    public static int PQRY_PANELBOXES1_RS = 23;
    public static int PQSL_PANELBOXES1_GUIDBOXERECO = 0;
    public static int PQSL_PANELBOXES1_YPOSBOXERECO = 1;
    public static int PQSL_PANELBOXES1_XPOSBOXERECO = 2;
    public static int PQSL_PANELBOXES1_WIDTBOXERECO = 3;
    public static int PQSL_PANELBOXES1_HEIGBOXERECO = 4;
    public static int PQSL_PANELBOXES1_HEADBOXEREC1 = 5;
    public static int PQSL_PANELBOXES1_TYPEBOXERECO = 6;
    public static int PQSL_PANELBOXES1_HIDHEABOXREC = 7;
    public static int PQSL_PANELBOXES1_HEAABOBOXREC = 8;
    public static int PQSL_PANELBOXES1_HEADBOXERECO = 9;
    public static int PQSL_PANELBOXES1_ENABBOXERECO = 10;
    public static int PQSL_PANELBOXES1_TABORDBOXREC = 11;
    public static int PQSL_PANELBOXES1_PAGEBOXERECO = 12;
    /// <summary>
    /// This query has only three columns, so ENABBOXERECO is 1 and HEADBOXERECO is 2, not the 10
    /// and 9 they have in PQRY_PANELBOXES1.
    /// </summary>
    public static int PQRY_PANELBOXES2 = 24;
    public static int PQRY_PANELBOXES2_RS = 25;
    public static int PQSL_PANELBOXES2_GUIDBOXERECO = 0;
    public static int PQSL_PANELBOXES2_ENABBOXERECO = 1;
    public static int PQSL_PANELBOXES2_HEADBOXERECO = 2;
    /// <summary>
    /// QRY_RTCDESSEINV3 and QRY_RTCDESSEINV1 take 26 and 27 in a row, each with its only column at
    /// 0.
    /// </summary>
    public static int QRY_RTCDESSEINV3 = 26;
    public static int QSL_RTCDESSEINV3_GUIDBOXES = 0;
    public static int QRY_RTCDESSEINV1 = 27;
    public static int QSL_RTCDESSEINV1_GUIDBOXES = 0;
    public static int PQRY_CLIENTI1 = 28;
    public static int PQRY_CLIENTI1_RS = 29;
    public static int PQSL_CLIENTI1_IDCLIENTE = 0;
    public static int PQSL_CLIENTI1_NomeSocieta = 1;
    public static int PQSL_CLIENTI1_FATTURCLIENT = 2;
    public static int PQSL_CLIENTI1_SOSPESCLIENT = 3;
    /// <summary>
    /// Two table columns, INDIRICLIENT and CITTACLIENTE, are left out before this one. So
    /// TELEFOCLIENT is 4 here but 6 in TBL_CLIENTI, and FAXCLIENTE and HOMEPAGECLIE shift down by
    /// two in the same way.
    /// </summary>
    public static int PQSL_CLIENTI1_TELEFOCLIENT = 4;
    public static int PQSL_CLIENTI1_FAXCLIENTE = 5;
    public static int PQSL_CLIENTI1_HOMEPAGECLIE = 6;
    /// <summary>
    /// COUNTRISORSA moves from column 3 of TBL_FRASI to column 1 here, which pushes the two text
    /// columns to 2 and 3.
    /// </summary>
    public static int PQRY_FRASI1 = 30;
    public static int PQRY_FRASI1_RS = 31;
    public static int PQSL_FRASI1_IDRISORSA = 0;
    public static int PQSL_FRASI1_COUNTRISORSA = 1;
    public static int PQSL_FRASI1_TESTDATRARIS = 2;
    public static int PQSL_FRASI1_TESTTRADRISO = 3;
    /// <summary>
    /// QRY_FRASI2 through QRY_RTCDESSEINV5 take 32 to 36 one after another, none with a result set
    /// entry.
    /// </summary>
    public static int QRY_FRASI2 = 32;
    public static int QSL_FRASI2_STRINDUTIRIS = 0;
    public static int QSL_FRASI2_TESTDATRARIS = 1;
    public static int QSL_FRASI2_TESTTRADRISO = 2;
    public static int QSL_FRASI2_OBJGUIUTIRIS = 3;
    public static int QSL_FRASI2_OBJTYPUTIRIS = 4;
    public static int QRY_RTCDESSEINV4 = 33;
    public static int QSL_RTCDESSEINV4_COUNT = 0;
    /// <summary>
    /// The names used in QRY_FRASI2 appear here in a different order: STRINDUTIRIS is 0 there but 4
    /// here.
    /// </summary>
    public static int QRY_FRASI3 = 34;
    public static int QSL_FRASI3_TESTDATRARIS = 0;
    public static int QSL_FRASI3_TESTTRADRISO = 1;
    public static int QSL_FRASI3_OBJGUIUTIRIS = 2;
    public static int QSL_FRASI3_OBJTYPUTIRIS = 3;
    public static int QSL_FRASI3_STRINDUTIRIS = 4;
    public static int QSL_FRASI3_TRANUTILRISO = 5;
    public static int QSL_FRASI3_TESORIUTIRIS = 6;
    public static int QRY_UTILIZZFRAS1 = 35;
    public static int QSL_UTILIZZFRAS1_OBJECTGUID = 0;
    public static int QSL_UTILIZZFRAS1_OBJECTTYPE = 1;
    public static int QSL_UTILIZZFRAS1_STRINGINDEX = 2;
    public static int QSL_UTILIZZFRAS1_TRANSLATED = 3;
    public static int QSL_UTILIZZFRAS1_TESTOORIGINA = 4;
    public static int QRY_RTCDESSEINV5 = 36;
    public static int QSL_RTCDESSEINV5_LANGUAGE = 0;
    public static int PQRY_TRANSLPARAM2 = 37;
    public static int PQRY_TRANSLPARAM2_RS = 38;
    public static int PQSL_TRANSLPARAM2_APPGUITRAPAR = 0;
    public static int PQSL_TRANSLPARAM2_LANFROTRAPAR = 1;
    public static int PQSL_TRANSLPARAM2_LANGTOTRAPAR = 2;
    /// <summary>
    /// PQRY_LANGUAGES1 has two columns, 0 and 1, although TBL_LANGUAGES has only one.
    /// </summary>
    public static int PQRY_LANGUAGES1 = 39;
    public static int PQRY_LANGUAGES1_RS = 40;
    public static int PQSL_LANGUAGES1_LINGUALANGUA = 0;
    public static int PQSL_LANGUAGES1_ELIMINA = 1;
    public static int QRY_LANGUAGES2 = 41;
    public static int QSL_LANGUAGES2_LANGUAGE1 = 0;
    public static int QSL_LANGUAGES2_LANGUAGE = 1;
    /// <summary>
    /// TRANTRANPARA keeps index 4 here, as in TBL_TRANSLPARAME. The four language columns, 5 to 8
    /// in the table, become 0 to 3 here.
    /// </summary>
    public static int PQRY_TRANSLPARAM1 = 42;
    public static int PQRY_TRANSLPARAM1_RS = 43;
    public static int PQSL_TRANSLPARAM1_GOOLANFRTRPA = 0;
    public static int PQSL_TRANSLPARAM1_GOOLANTOTRPA = 1;
    public static int PQSL_TRANSLPARAM1_MICLANFRTRPA = 2;
    public static int PQSL_TRANSLPARAM1_MICLANTOTRPA = 3;
    public static int PQSL_TRANSLPARAM1_TRANTRANPARA = 4;
    /// <summary>
    /// This query has three columns. IDRISORSA comes last at 2, whereas it is column 0 of
    /// TBL_FRASI.
    /// </summary>
    public static int PQRY_GLOSSARIO2 = 44;
    public static int PQRY_GLOSSARIO2_RS = 45;
    public static int PQSL_GLOSSARIO2_TESTDATRARIS = 0;
    public static int PQSL_GLOSSARIO2_TESTTRADRISO = 1;
    public static int PQSL_GLOSSARIO2_IDRISORSA = 2;
    public static int QRY_UTILIZZFRAS4 = 46;
    public static int QSL_UTILIZZFRAS4_IDFRASUTIRIS = 0;
    public static int QSL_UTILIZZFRAS4_TESTRAUTIRIS = 1;
    public static int QRY_RTCDESSEINVA = 47;
    public static int QSL_RTCDESSEINVA_IDRISORSA = 0;
    /// <summary>
    /// This query has eight columns, 0 to 7. PROPRIETA at 4 has no counterpart in TBL_UTILIZZFRASI,
    /// so STRINDUTIRIS is 5 here against 3 in the table.
    /// </summary>
    public static int PQRY_UTILIZZFRAS2 = 48;
    public static int PQRY_UTILIZZFRAS2_RS = 49;
    public static int PQSL_UTILIZZFRAS2_IDFRASUTIRIS = 0;
    public static int PQSL_UTILIZZFRAS2_RTC_Guid = 1;
    public static int PQSL_UTILIZZFRAS2_OBJTYPUTIRIS = 2;
    public static int PQSL_UTILIZZFRAS2_TESTRAUTIRIS = 3;
    public static int PQSL_UTILIZZFRAS2_PROPRIETA = 4;
    public static int PQSL_UTILIZZFRAS2_STRINDUTIRIS = 5;
    public static int PQSL_UTILIZZFRAS2_TRANUTILRISO = 6;
    public static int PQSL_UTILIZZFRAS2_TESORIUTIRIS = 7;
    public static int QRY_UTILIZZFRAS3 = 50;
    public static int QSL_UTILIZZFRAS3_TESTOTRADOTT = 0;
    public static int PQRY_DATI1 = 51;
    public static int PQRY_DATI1_RS = 52;
    public static int PQSL_DATI1_FILECSVDATO = 0;
    /// <summary>
    /// PQRY_ROLEITEM takes 53, the last number of the shared sequence, and like PQRY_STUBCLASS it
    /// has no _RS entry. Its eleven columns run from 0 to 10, and a new shared entry would take 54.
    /// </summary>
    public static int PQRY_ROLEITEM = 53;
    public static int PQSL_ROLEITEM_RIGUID = 0;
    public static int PQSL_ROLEITEM_OBJECT = 1;
    public static int PQSL_ROLEITEM_ENABLED = 2;
    public static int PQSL_ROLEITEM_VISIBLE = 3;
    public static int PQSL_ROLEITEM_CANUPDATE = 4;
    public static int PQSL_ROLEITEM_CANDELETE = 5;
    public static int PQSL_ROLEITEM_CANINSERT = 6;
    public static int PQSL_ROLEITEM_CANSELECT = 7;
    public static int PQSL_ROLEITEM_ITEMTYPE = 8;
    public static int PQSL_ROLEITEM_OBJECTNAME = 9;
    public static int PQSL_ROLEITEM_TYPE = 10;
  }
}
