using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;

/// Summary description for IMDBDef1
public class IMDBDef1
{
	public IMDBDef1()
	{
	}

	/// <summary>
	/// Tables, recordsets and queries take their numbers from one running sequence from 0 to 34.
	/// Fields restart at 0 inside their owner. For example, TBL_PERSONA is 3 and its
	/// FLD_PERSONA_RUOLOPERSONA is 5.
	/// </summary>
	public static int TMP_RECORDSET 		/* TYPE:RECORDSET DEFNAME:tmp_recordset */ = 0;
	/// <summary>
	/// Field constants give column positions, so their order must match the column order of the
	/// table.
	/// </summary>
	public static int TBL_DATIDILOGIN 		/* TYPE:TABLE DEFNAME:Datidilogin */ = 1;
	public static int FLD_DATIDILOGIN_EMAILLOGIN 		/* TYPE:FIELD DEFNAME:emailLogin */ = 0;
	public static int FLD_DATIDILOGIN_PASSWORLOGIN 		/* TYPE:FIELD DEFNAME:passwordLogin */ = 1;
	public static int FLD_DATIDILOGIN_RICORDALOGIN 		/* TYPE:FIELD DEFNAME:ricordaLogin */ = 2;
	public static int TBL_PERSONE 		/* TYPE:TABLE DEFNAME:Persone */ = 2;
	public static int FLD_PERSONE_UTENREGIPERS 		/* TYPE:FIELD DEFNAME:utenRegiPers */ = 0;
	public static int TBL_PERSONA 		/* TYPE:TABLE DEFNAME:persona */ = 3;
	public static int FLD_PERSONA_NOMEPERSONA 		/* TYPE:FIELD DEFNAME:nomePersona */ = 0;
	public static int FLD_PERSONA_COGNNOMEUTEN 		/* TYPE:FIELD DEFNAME:cognNomeUten */ = 1;
	public static int FLD_PERSONA_USERNAMEUTEN 		/* TYPE:FIELD DEFNAME:usernameUten */ = 2;
	public static int FLD_PERSONA_PASSWOPERSON 		/* TYPE:FIELD DEFNAME:passwoPerson */ = 3;
	public static int FLD_PERSONA_PASSWO1PERSO 		/* TYPE:FIELD DEFNAME:passwo1Perso */ = 4;
	public static int FLD_PERSONA_RUOLOPERSONA 		/* TYPE:FIELD DEFNAME:ruoloPersona */ = 5;
	public static int FLD_PERSONA_NOMESKYPUTEN 		/* TYPE:FIELD DEFNAME:nomeSkypUten */ = 6;
	public static int TBL_FILTRO 		/* TYPE:TABLE DEFNAME:filtro */ = 4;
	public static int FLD_FILTRO_USERNAMEFILT 		/* TYPE:FIELD DEFNAME:usernameFilt */ = 0;
	public static int FLD_FILTRO_DATEFROMFILT 		/* TYPE:FIELD DEFNAME:dateFromFilt */ = 1;
	public static int FLD_FILTRO_DATETOFILTRO 		/* TYPE:FIELD DEFNAME:dateToFiltro */ = 2;
	public static int FLD_FILTRO_ERRORSFILTRO 		/* TYPE:FIELD DEFNAME:errorsFiltro */ = 3;
	public static int FLD_FILTRO_STATUSFILTRO 		/* TYPE:FIELD DEFNAME:statusFiltro */ = 4;
	public static int TBL_DATISITO 		/* TYPE:TABLE DEFNAME:datisito */ = 5;
	public static int FLD_DATISITO_MEMOCCDATSIT 		/* TYPE:FIELD DEFNAME:memoccdatsit */ = 0;
	public static int FLD_DATISITO_SPADISDATSIT 		/* TYPE:FIELD DEFNAME:spadisdatsit */ = 1;
	public static int FLD_DATISITO_NUMEVEDATSIT 		/* TYPE:FIELD DEFNAME:numevedatsit */ = 2;
	public static int TBL_ALLEGATO 		/* TYPE:TABLE DEFNAME:allegato */ = 6;
	public static int FLD_ALLEGATO_FILEZIPALLEG 		/* TYPE:FIELD DEFNAME:filezipalleg */ = 0;
	/// <summary>
	/// A query that has its own recordset takes the next number in the sequence: query 7, recordset
	/// 8. Queries without a recordset, such as PQRY_APPLICATION1 at 9, take no extra number.
	/// </summary>
	public static int PQRY_DATIDILOGIN1 		/* TYPE:PQUERY DEFNAME:pqry_datidilogin1 */ = 7;
	public static int PQRY_DATIDILOGIN1_RS 		/* TYPE:RECORDSET DEFNAME:rs_300000001 */ = 8;
	/// <summary>
	/// Query column numbers follow the select-list order of the query, not the table. For example,
	/// persona's nomePersona is 0 in the table but 1 in PQRY_PERSONA1.
	/// </summary>
	public static int PQSL_DATIDILOGIN1_EMAILLOGIN 		/* TYPE:FIELD DEFNAME:emailLogin */ = 0;
	public static int PQSL_DATIDILOGIN1_PASSWORLOGIN 		/* TYPE:FIELD DEFNAME:passwordLogin */ = 1;
	public static int PQSL_DATIDILOGIN1_RICORDALOGIN 		/* TYPE:FIELD DEFNAME:ricordaLogin */ = 2;
	public static int PQRY_APPLICATION1 		/* TYPE:PQUERY DEFNAME:pqry_application1 */ = 9;
	public static int PQSL_APPLICATION1_ID 		/* TYPE:FIELD DEFNAME:inde_ID */ = 0;
	public static int PQSL_APPLICATION1_NAME 		/* TYPE:FIELD DEFNAME:inde_GUApplication_Name */ = 1;
	public static int PQSL_APPLICATION1_VERSION 		/* TYPE:FIELD DEFNAME:Version */ = 2;
	public static int PQSL_APPLICATION1_DETTAGLI 		/* TYPE:FIELD DEFNAME:DettagliApplicazione */ = 3;
	public static int PQSL_APPLICATION1_ELIMINA 		/* TYPE:FIELD DEFNAME:EliminaAppli */ = 4;
	public static int PQSL_APPLICATION1_INSTTYPE 		/* TYPE:FIELD DEFNAME:InstType */ = 5;
	public static int PQSL_APPLICATION1_TRACETYPE 		/* TYPE:FIELD DEFNAME:TraceType */ = 6;
	public static int PQRY_PERSONE1 		/* TYPE:PQUERY DEFNAME:pqry_persone1 */ = 10;
	/// <summary>
	/// Several recordsets share the DEFNAME rs_1. The numeric index, not the name, tells them
	/// apart.
	/// </summary>
	public static int PQRY_PERSONE1_RS 		/* TYPE:RECORDSET DEFNAME:rs_1 */ = 11;
	public static int PQSL_PERSONE1_UTENREGIPERS 		/* TYPE:FIELD DEFNAME:utenRegiPers */ = 0;
	public static int PQRY_USER 		/* TYPE:PQUERY DEFNAME:pqry_User */ = 12;
	public static int PQSL_USER_ID 		/* TYPE:FIELD DEFNAME:user_ID */ = 0;
	public static int PQSL_USER_NAME 		/* TYPE:FIELD DEFNAME:user_Name */ = 1;
	public static int PQSL_USER_LASTNAME 		/* TYPE:FIELD DEFNAME:user_LastName */ = 2;
	public static int PQSL_USER_USERNAME 		/* TYPE:FIELD DEFNAME:user_UserName */ = 3;
	public static int PQSL_USER_PASSWORD 		/* TYPE:FIELD DEFNAME:user_Password */ = 4;
	public static int PQSL_USER_CANCREATEAPP 		/* TYPE:FIELD DEFNAME:user_CanCreateApp */ = 5;
	public static int PQSL_USER_ROLE 		/* TYPE:FIELD DEFNAME:user_Role */ = 6;
	public static int PQSL_USER_DETTAGLI 		/* TYPE:FIELD DEFNAME:DettagliUser */ = 7;
	public static int PQSL_USER_ELIMINA 		/* TYPE:FIELD DEFNAME:EliminaUser */ = 8;
	public static int PQRY_PERSONA1 		/* TYPE:PQUERY DEFNAME:pqry_persona1 */ = 13;
	public static int PQRY_PERSONA1_RS 		/* TYPE:RECORDSET DEFNAME:rs_1 */ = 14;
	public static int PQSL_PERSONA1_PASSWOPERSON 		/* TYPE:FIELD DEFNAME:passwoPerson */ = 0;
	public static int PQSL_PERSONA1_NOMEPERSONA 		/* TYPE:FIELD DEFNAME:nomePersona */ = 1;
	public static int PQSL_PERSONA1_COGNNOMEUTEN 		/* TYPE:FIELD DEFNAME:cognNomeUten */ = 2;
	public static int PQSL_PERSONA1_USERNAMEUTEN 		/* TYPE:FIELD DEFNAME:usernameUten */ = 3;
	public static int PQSL_PERSONA1_PASSWO1PERSO 		/* TYPE:FIELD DEFNAME:passwo1Perso */ = 4;
	public static int PQSL_PERSONA1_RUOLOPERSONA 		/* TYPE:FIELD DEFNAME:ruoloPersona */ = 5;
	public static int PQSL_PERSONA1_NOMESKYPUTEN 		/* TYPE:FIELD DEFNAME:nomeSkypUten */ = 6;
	public static int PQRY_APPLICATION2 		/* TYPE:PQUERY DEFNAME:pqry_Application2 */ = 15;
	public static int PQSL_APPLICATION2_NAME 		/* TYPE:FIELD DEFNAME:inde_GUApplication_Name */ = 0;
	public static int PQSL_APPLICATION2_VERSION 		/* TYPE:FIELD DEFNAME:Version */ = 1;
	public static int PQSL_APPLICATION2_SELEZIONATA 		/* TYPE:FIELD DEFNAME:Selezionata */ = 2;
	public static int PQRY_APPLICATION 		/* TYPE:PQUERY DEFNAME:pqry_Application */ = 16;
	public static int PQSL_APPLICATION_NAME 		/* TYPE:FIELD DEFNAME:inde_GUApplication_Name */ = 0;
	public static int PQSL_APPLICATION_URL 		/* TYPE:FIELD DEFNAME:indeGUApplicationURL */ = 1;
	public static int PQSL_APPLICATION_NOTE 		/* TYPE:FIELD DEFNAME:indeGUApplicationDescri */ = 2;
	/// <summary>
	/// INSTPASS, INSTALLTIME and INSTALLDAY share one shortened DEFNAME. Only their indexes 3, 6
	/// and 7 separate them.
	/// </summary>
	public static int PQSL_APPLICATION_INSTPASS 		/* TYPE:FIELD DEFNAME:indeGUApplicationInstal */ = 3;
	public static int PQSL_APPLICATION_PATH 		/* TYPE:FIELD DEFNAME:indeGUApplicationApplic */ = 4;
	public static int PQSL_APPLICATION_VERSION 		/* TYPE:FIELD DEFNAME:indeGUApplicationVersio */ = 5;
	public static int PQSL_APPLICATION_INSTALLTIME 		/* TYPE:FIELD DEFNAME:indeGUApplicationInstal */ = 6;
	public static int PQSL_APPLICATION_INSTALLDAY 		/* TYPE:FIELD DEFNAME:indeGUApplicationInstal */ = 7;
	public static int PQSL_APPLICATION_NUMEROSESSIO 		/* TYPE:FIELD DEFNAME:indeGUApplicationNumero */ = 8;
	public static int PQSL_APPLICATION_INDEID 		/* TYPE:FIELD DEFNAME:indeGUApplicationid */ = 9;
	public static int PQSL_APPLICATION_INSTTYPE 		/* TYPE:FIELD DEFNAME:indeGUApplicationInstT */ = 10;
	public static int PQSL_APPLICATION_INDEGUAPPLIC 		/* TYPE:FIELD DEFNAME:indeGUApplicationIdGrou */ = 11;
	public static int PQSL_APPLICATION_PREBATCH 		/* TYPE:FIELD DEFNAME:indeGUApplicationPreCom */ = 12;
	public static int PQSL_APPLICATION_POSTBATCH 		/* TYPE:FIELD DEFNAME:indeGUApplicationPostCo */ = 13;
	public static int PQSL_APPLICATION_TRACETYPE 		/* TYPE:FIELD DEFNAME:indeGUApplicationTraceT */ = 14;
	public static int PQSL_APPLICATION_TRACPOLLTIME 		/* TYPE:FIELD DEFNAME:indeGUApplicationTracPo */ = 15;
	public static int PQSL_APPLICATION_TRACEEMAIL 		/* TYPE:FIELD DEFNAME:indeGUApplicationTraceE */ = 16;
	public static int PQSL_APPLICATION_TRACEAPPDOWN 		/* TYPE:FIELD DEFNAME:indeGUApplicationTraceA */ = 17;
	public static int PQSL_APPLICATION_TRACESESSION 		/* TYPE:FIELD DEFNAME:indeGUApplicationTraceS */ = 18;
	public static int PQSL_APPLICATION_SENDMAILJOB 		/* TYPE:FIELD DEFNAME:indeGUApplicationSendMa */ = 19;
	public static int PQSL_APPLICATION_DOTNETVER 		/* TYPE:FIELD DEFNAME:DotNetVersion */ = 20;
	public static int PQSL_APPLICATION_IS64BIT 		/* TYPE:FIELD DEFNAME:Is64Bit */ = 21;
	public static int PQRY_DATABASE1 		/* TYPE:PQUERY DEFNAME:pqry_database1 */ = 17;
	public static int PQSL_DATABASE1_NAME 		/* TYPE:FIELD DEFNAME:inde_GUDatabaseDescription */ = 0;
	public static int PQSL_DATABASE1_TYPE 		/* TYPE:FIELD DEFNAME:StrTipoConnessione */ = 1;
	public static int PQSL_DATABASE1_DETTAGDATABA 		/* TYPE:FIELD DEFNAME:DettagDatabase */ = 2;
	public static int PQSL_DATABASE1_ELIMINA 		/* TYPE:FIELD DEFNAME:EliminaDatabase */ = 3;
	public static int PQSL_DATABASE1_CONFIGURARTC 		/* TYPE:FIELD DEFNAME:configurartc */ = 4;
	public static int PQSL_DATABASE1_HOSTRTC 		/* TYPE:FIELD DEFNAME:hostrtc */ = 5;
	public static int PQRY_JOB1 		/* TYPE:PQUERY DEFNAME:pqry_job1 */ = 18;
	public static int PQSL_JOB1_NUMBER 		/* TYPE:FIELD DEFNAME:indeSYSTEMJobNumero */ = 0;
	public static int PQSL_JOB1_EXECUTIOTIME 		/* TYPE:FIELD DEFNAME:indeSYSTEMJobExecution */ = 1;
	public static int PQSL_JOB1_STATE 		/* TYPE:FIELD DEFNAME:indeSYSTEMJobState */ = 2;
	public static int PQSL_JOB1_RESULT 		/* TYPE:FIELD DEFNAME:indeSYSTEMJobResult */ = 3;
	public static int PQSL_JOB1_DETTAGLIJOB 		/* TYPE:FIELD DEFNAME:DettagliJob */ = 4;
	public static int PQSL_JOB1_ELIMINA 		/* TYPE:FIELD DEFNAME:EliminaJob */ = 5;
	public static int PQRY_BACKUP1 		/* TYPE:PQUERY DEFNAME:pqry_backup1 */ = 19;
	public static int PQSL_BACKUP1_DATE 		/* TYPE:FIELD DEFNAME:indeSYSTEMBackupDate */ = 0;
	public static int PQSL_BACKUP1_NUMBER 		/* TYPE:FIELD DEFNAME:indeSYSTEMBackupNumber */ = 1;
	public static int PQSL_BACKUP1_LABEL 		/* TYPE:FIELD DEFNAME:indeSYSTEMBackupLabel */ = 2;
	public static int PQSL_BACKUP1_DETTAGBACKUP 		/* TYPE:FIELD DEFNAME:DettagBackup */ = 3;
	public static int PQSL_BACKUP1_ELIMINA 		/* TYPE:FIELD DEFNAME:EliminaBackup */ = 4;
	public static int PQRY_DATABASE2 		/* TYPE:PQUERY DEFNAME:pqry_Database2 */ = 20;
	public static int PQSL_DATABASE2_NAME 		/* TYPE:FIELD DEFNAME:inde_GUDatabaseDescription */ = 0;
	public static int PQSL_DATABASE2_TYPE 		/* TYPE:FIELD DEFNAME:indeGUDatabaseJDBCType */ = 1;
	public static int PQSL_DATABASE2_USERNAME 		/* TYPE:FIELD DEFNAME:indeGUDatabaseUserName */ = 2;
	public static int PQSL_DATABASE2_PASSWORD 		/* TYPE:FIELD DEFNAME:indeGUDatabasePassword */ = 3;
	public static int PQSL_DATABASE2_CONNECSTRING 		/* TYPE:FIELD DEFNAME:indeGUDatabaseConnectio */ = 4;
	public static int PQSL_DATABASE2_INDEID 		/* TYPE:FIELD DEFNAME:indeGUDatabaseid */ = 5;
	public static int PQSL_DATABASE2_INDEGUDATABA 		/* TYPE:FIELD DEFNAME:indeGUDatabaseIdGroupDB */ = 6;
	public static int PQSL_DATABASE2_HOSTRTC 		/* TYPE:FIELD DEFNAME:hostrtc */ = 7;
	public static int PQSL_DATABASE2_RAWNAME 		/* TYPE:FIELD DEFNAME:indeGUDatabaseRawName */ = 8;
	public static int PQRY_BACKUP2 		/* TYPE:PQUERY DEFNAME:pqry_backup2 */ = 21;
	/// <summary>
	/// PQRY_BACKUP1 and PQRY_BACKUP2 read the same columns in a different order, so each column
	/// index belongs to its own query.
	/// </summary>
	public static int PQSL_BACKUP2_NUMBER 		/* TYPE:FIELD DEFNAME:indeSYSTEMBackupNumber */ = 0;
	public static int PQSL_BACKUP2_LABEL 		/* TYPE:FIELD DEFNAME:indeSYSTEMBackupLabel */ = 1;
	public static int PQSL_BACKUP2_DATE 		/* TYPE:FIELD DEFNAME:indeSYSTEMBackupDate */ = 2;
	public static int PQSL_BACKUP2_DETTAGBACKUP 		/* TYPE:FIELD DEFNAME:DettagBackup */ = 3;
	public static int PQSL_BACKUP2_ELIMINA 		/* TYPE:FIELD DEFNAME:EliminaBackup */ = 4;
	public static int PQRY_JOB2 		/* TYPE:PQUERY DEFNAME:pqry_job2 */ = 22;
	public static int PQSL_JOB2_NUMBER 		/* TYPE:FIELD DEFNAME:indeSYSTEMJobNumero */ = 0;
	public static int PQSL_JOB2_EXECUTIOTIME 		/* TYPE:FIELD DEFNAME:indeSYSTEMJobExecution */ = 1;
	public static int PQSL_JOB2_LOGFILE 		/* TYPE:FIELD DEFNAME:indeSYSTEMJobLogFile */ = 2;
	public static int PQSL_JOB2_STATE 		/* TYPE:FIELD DEFNAME:indeSYSTEMJobState */ = 3;
	public static int PQSL_JOB2_PARAMETERS 		/* TYPE:FIELD DEFNAME:indeSYSTEMJobParameters */ = 4;
	public static int PQSL_JOB2_RESULT 		/* TYPE:FIELD DEFNAME:indeSYSTEMJobResult */ = 5;
	public static int PQRY_BACKUP 		/* TYPE:PQUERY DEFNAME:pqry_backup */ = 23;
	public static int PQSL_BACKUP_NUMBER 		/* TYPE:FIELD DEFNAME:indeSYSTEMBackupNumber */ = 0;
	public static int PQSL_BACKUP_LABEL 		/* TYPE:FIELD DEFNAME:indeSYSTEMBackupLabel */ = 1;
	public static int PQSL_BACKUP_DATE 		/* TYPE:FIELD DEFNAME:indeSYSTEMBackupDate */ = 2;
	public static int PQSL_BACKUP_ZIPPATH 		/* TYPE:FIELD DEFNAME:indeSYSTEMBackupZipPath */ = 3;
	public static int PQSL_BACKUP_VERSION 		/* TYPE:FIELD DEFNAME:indeSYSTEMBackupVersion */ = 4;
	public static int PQRY_TRCSESSION1 		/* TYPE:PQUERY DEFNAME:pqry_TrcSession1 */ = 24;
	public static int PQSL_TRCSESSION1_StartTime 		/* TYPE:FIELD DEFNAME:StartTime */ = 0;
	public static int PQSL_TRCSESSION1_LastUITime 		/* TYPE:FIELD DEFNAME:LastUITime */ = 1;
	public static int PQSL_TRCSESSION1_UserName 		/* TYPE:FIELD DEFNAME:UserName */ = 2;
	public static int PQSL_TRCSESSION1_Status 		/* TYPE:FIELD DEFNAME:Status */ = 3;
	public static int PQSL_TRCSESSION1_NUMERRORS 		/* TYPE:FIELD DEFNAME:NumErrors */ = 4;
	public static int PQSL_TRCSESSION1_DETTAGLI 		/* TYPE:FIELD DEFNAME:DettagliSession */ = 5;
	public static int PQRY_FILTRO1 		/* TYPE:PQUERY DEFNAME:pqry_filtro1 */ = 25;
	public static int PQRY_FILTRO1_RS 		/* TYPE:RECORDSET DEFNAME:rs_1 */ = 26;
	public static int PQSL_FILTRO1_USERNAMEFILT 		/* TYPE:FIELD DEFNAME:usernameFilt */ = 0;
	public static int PQSL_FILTRO1_DATEFROMFILT 		/* TYPE:FIELD DEFNAME:dateFromFilt */ = 1;
	public static int PQSL_FILTRO1_DATETOFILTRO 		/* TYPE:FIELD DEFNAME:dateToFiltro */ = 2;
	public static int PQSL_FILTRO1_ERRORSFILTRO 		/* TYPE:FIELD DEFNAME:errorsFiltro */ = 3;
	public static int PQSL_FILTRO1_STATUSFILTRO 		/* TYPE:FIELD DEFNAME:statusFiltro */ = 4;
	public static int PQRY_DATISITO1 		/* TYPE:PQUERY DEFNAME:pqry_datisito1 */ = 27;
	public static int PQRY_DATISITO1_RS 		/* TYPE:RECORDSET DEFNAME:rs_1 */ = 28;
	public static int PQSL_DATISITO1_MEMOCCDASIRE 		/* TYPE:FIELD DEFNAME:memoccdatsit */ = 0;
	public static int PQSL_DATISITO1_SPADISDASIRE 		/* TYPE:FIELD DEFNAME:spadisdatsit */ = 1;
	public static int PQSL_DATISITO1_NUMEVEDASIRE 		/* TYPE:FIELD DEFNAME:numevedatsit */ = 2;
	public static int PQRY_TRCSESSION 		/* TYPE:PQUERY DEFNAME:pqry_TrcSession */ = 29;
	/// <summary>
	/// Session columns are numbered 0 to 12 here. PQRY_TRCSESSION1 uses its own numbering of 0 to 5
	/// for a subset of these columns.
	/// </summary>
	public static int PQSL_TRCSESSION_SessionID 		/* TYPE:FIELD DEFNAME:SessionID */ = 0;
	public static int PQSL_TRCSESSION_StartTime 		/* TYPE:FIELD DEFNAME:StartTime */ = 1;
	public static int PQSL_TRCSESSION_LastUITime 		/* TYPE:FIELD DEFNAME:LastUITime */ = 2;
	public static int PQSL_TRCSESSION_UserName 		/* TYPE:FIELD DEFNAME:UserName */ = 3;
	public static int PQSL_TRCSESSION_Status 		/* TYPE:FIELD DEFNAME:Status */ = 4;
	public static int PQSL_TRCSESSION_NumReq 		/* TYPE:FIELD DEFNAME:NumReq */ = 5;
	public static int PQSL_TRCSESSION_NumReqPerMin 		/* TYPE:FIELD DEFNAME:NumReqPerMin */ = 6;
	public static int PQSL_TRCSESSION_AverageReqTime 		/* TYPE:FIELD DEFNAME:AverageReqTime */ = 7;
	public static int PQSL_TRCSESSION_SigmaReqTime 		/* TYPE:FIELD DEFNAME:SigmaReqTime */ = 8;
	public static int PQSL_TRCSESSION_NUMERRORS 		/* TYPE:FIELD DEFNAME:NumErrors */ = 9;
	public static int PQSL_TRCSESSION_DTTFILENAME 		/* TYPE:FIELD DEFNAME:DTTFileName */ = 10;
	public static int PQSL_TRCSESSION_IDLESINCE 		/* TYPE:FIELD DEFNAME:IdleSince */ = 11;
	public static int PQSL_TRCSESSION_TOTALLEN 		/* TYPE:FIELD DEFNAME:TotalLen */ = 12;
	public static int PQRY_TRCERROR 		/* TYPE:PQUERY DEFNAME:pqry_TrcError */ = 30;
	public static int PQSL_TRCERROR_Date 		/* TYPE:FIELD DEFNAME:Date */ = 0;
	public static int PQSL_TRCERROR_Message 		/* TYPE:FIELD DEFNAME:Message */ = 1;
	public static int PQSL_TRCERROR_DETTAGLI 		/* TYPE:FIELD DEFNAME:DettagliTrcError */ = 2;
	public static int PQRY_TRCEVENT 		/* TYPE:PQUERY DEFNAME:pqry_TrcEvent */ = 31;
	public static int PQSL_TRCEVENT_Date 		/* TYPE:FIELD DEFNAME:Date */ = 0;
	public static int PQSL_TRCEVENT_Name 		/* TYPE:FIELD DEFNAME:Name */ = 1;
	public static int PQSL_TRCEVENT_Description 		/* TYPE:FIELD DEFNAME:Description */ = 2;
	public static int PQSL_TRCEVENT_SendMail 		/* TYPE:FIELD DEFNAME:SendMail */ = 3;
	public static int PQSL_TRCEVENT_DETTAGLI 		/* TYPE:FIELD DEFNAME:DettagliEvento */ = 4;
	public static int PQSL_TRCEVENT_ELIMINA 		/* TYPE:FIELD DEFNAME:EliminaEvento */ = 5;
	public static int PQRY_ALLEGATO1 		/* TYPE:PQUERY DEFNAME:pqry_allegato1 */ = 32;
	public static int PQRY_ALLEGATO1_RS 		/* TYPE:RECORDSET DEFNAME:rs_1 */ = 33;
	public static int PQSL_ALLEGATO1_FILEZIPALLEG 		/* TYPE:FIELD DEFNAME:filezipalleg */ = 0;
	public static int PQRY_ROOTSYSTEM 		/* TYPE:PQUERY DEFNAME:pqry_rootsystem */ = 34;
	public static int PQSL_ROOTSYSTEM_DEFAUAPPPATH 		/* TYPE:FIELD DEFNAME:inde_RootDefaultApplicationPath */ = 0;
	public static int PQSL_ROOTSYSTEM_TOMCAMANAURL 		/* TYPE:FIELD DEFNAME:inde_RootTomcatManagerUrl */ = 1;
	public static int PQSL_ROOTSYSTEM_WEBSERVEUSER 		/* TYPE:FIELD DEFNAME:inde_RootWebServerUser */ = 2;
	public static int PQSL_ROOTSYSTEM_WEBSERVEPASS 		/* TYPE:FIELD DEFNAME:inde_RootWebServerPassword */ = 3;
	public static int PQSL_ROOTSYSTEM_GOOGLTRANKEY 		/* TYPE:FIELD DEFNAME:inde_RootGoogleTranslateKey */ = 4;
	public static int PQSL_ROOTSYSTEM_MICROTRANKEY 		/* TYPE:FIELD DEFNAME:inde_RootMicrosoftTranslateKey */ = 5;
	public static int PQSL_ROOTSYSTEM_EMAILSERVNAM 		/* TYPE:FIELD DEFNAME:inde_ROOTEmailServerName */ = 6;
	public static int PQSL_ROOTSYSTEM_EMAILUSERNAM 		/* TYPE:FIELD DEFNAME:inde_ROOTEmailUserName */ = 7;
	public static int PQSL_ROOTSYSTEM_EMAILPASSWOR 		/* TYPE:FIELD DEFNAME:inde_ROOTEmailPassword */ = 8;
	public static int PQSL_ROOTSYSTEM_EMAILPORT 		/* TYPE:FIELD DEFNAME:inde_ROOTEmailPort */ = 9;
	public static int PQSL_ROOTSYSTEM_LANGUAGE 		/* TYPE:FIELD DEFNAME:inde_ROOTLanguage */ = 10;
	public static int PQSL_ROOTSYSTEM_EMAILSECURE 		/* TYPE:FIELD DEFNAME:inde_ROOTEmailSecure */ = 11;
}
