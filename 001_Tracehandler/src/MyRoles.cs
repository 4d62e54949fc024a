/*
 * Builds a fixed three-level role chain and, once per instance, runs application startup and role
 * configuration. Slot 0 of the array stays empty.
 */
using System;
using com.obrivia;
using com.obrivia.ids;
using com.obrivia.doc;

[Serializable]
public sealed class MyRoles: Roles
{
	public MyRoles(WebEntryPoint p): base(p)
	{
		iRoles = new ARole[4];
		ARole lRole;
		lRole = new ARole();
		iRoles[1]=lRole;
		lRole.Code = new IDVariant(1L);
		lRole.SetItemCount(0);
		lRole = new ARole();
		iRoles[2]=lRole;
		lRole.Parent = iRoles[1];
		lRole.Code = new IDVariant(2L);
		lRole.SetItemCount(1);
		// The form number is read now, so only a shift made before construction shows here.
		lRole.SetItem(1,MyGlb.FRM_ELENCOAPPLIC,"PAN_ELENCOAPPLIC",10,3,1);
		lRole = new ARole();
		iRoles[3]=lRole;
		lRole.Parent = iRoles[2];
		lRole.Code = new IDVariant(5L);
		lRole.SetItemCount(0);
		return;
	}
	public override void InitRoles()
	{
		if (AlreadyInit) return;
		AlreadyInit = true;
		if (MainFrm.Request != null)
		{
			glbUser = new IDVariant(MainFrm.Request.ServerVariables["AUTH_USER"]);
		}
		MainFrm.DTTObj.SetRequestName("Init Session", "Init Session", 10);
		MainFrm.DTTObj.AddMsg(3, "", 113, "Roles.Init", "Fire InitApp Event");
		((MyWebEntryPoint)MainFrm).InitApp();
		MainFrm.RTCObj.ConfigureMain();
		// Kept so that an identity check shows whether ConfigureRoles replaced the static table.
		ARole[] lroles = iRoles;
		MainFrm.RTCObj.ConfigureRoles();
		if (lroles==iRoles)
			MainFrm.DTTObj.AddMsg(3, "", 112, "Roles.Init", "Static roles used");
		else
			MainFrm.DTTObj.AddMsg(3, "", 112, "Roles.Init", "Dynamic roles used");
		// A nonzero role type at this point skips the login.
		if (glbRole.Type != 0)
		{
			MainFrm.DTTObj.AddMsg(3, "", 114, "Roles.Init", "Bypass login (DefaultRole set while initializing application)");
			MainFrm.FireAfterLogin();
		}
	}
}
