using System;
using com.obrivia;

/// <summary>
/// ID Manager's own RTC database (DummyDB.cs and ConfigurazioneDominio.Panel.cs use it through
/// MainFrm.IDManagerRTCObject): a database module like DummyDB, on SQLite (type 65536), whose
/// connection string comes from web.config (IDManager.RTCConnStr; "$DB" is the site's DB folder).
/// </summary>
[Serializable()]
public class IDManagerRTC : DummyDB
{
	public IDManagerRTC(MyWebEntryPoint p) : base(p)
	{
		vDefaultUserId = "";
		vDefaultPassword = "";
		vDefaultConnStr = com.obrivia.components.RTCDesigner.MyWebEntryPoint.Setting("IDManager.RTCConnStr", "Data Source=$DB/IDManagerRTC.db");
		DBType = 65536;
		DB.DBType = DBType;
		DBName = "IDManagerRTC";
	}
}
