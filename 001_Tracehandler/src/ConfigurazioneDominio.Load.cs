/*
 * IntFormLoad runs once from Init. It loads ROOTSYSTEM, puts the decrypted passwords into it for
 * editing, narrows three fields and the panel, adds the version and worker status to the caption,
 * and binds the panel to ROOTSYSTEM.
 */
using System;
using com.obrivia.ids;
using com.obrivia;

public partial class ConfigurazioneDominio :MyWebForm
{
		private void IntFormLoad()
	{
		//$doc START_FORM_LOAD {13ED1D23-F325-41B4-A87C-F30CF811C447} 

		try{
			MainFrm.LoadROOT(new IDVariant(-1));

			// Decry passwords
			MainFrm.ROOTSYSTEM.setWEBSERVEPASS(MainFrm.ROOTSYSTEM.GetWebPassword());
			// With both passwords now plain text in the document, BottoneConferma has to encrypt
			// them again before it saves.
			MainFrm.ROOTSYSTEM.setEMAILPASSWOR(MainFrm.ROOTSYSTEM.GetSMTPPassword());


			//
			PAN_CONFIGURAZIO.SetFlags(2, PFL_CONFIGURAZIO_TOMCAMANAURL, new IDVariant(0).booleanValue() ? 2 : 0, 2);
			//
			PAN_CONFIGURAZIO.set_ObjRect(2,  PFL_CONFIGURAZIO_WEBSERVEUSER,  1,  1, IDL.Sub(IDL.Sub(new IDVariant(PAN_CONFIGURAZIO.ObjRect(2,  PFL_CONFIGURAZIO_WEBSERVEUSER,  1,  1)), new IDVariant(PAN_CONFIGURAZIO.ObjRect(2,  PFL_CONFIGURAZIO_TOMCAMANAURL,  3,  1))), new IDVariant(4)).intValue());
			// Each of the three fields loses the TOMCAMANAURL value at index 3 plus 4, e.g. 300 -
			// 120 - 4 = 176.
			PAN_CONFIGURAZIO.set_ObjRect(2,  PFL_CONFIGURAZIO_WEBSERVEPASS,  1,  1, IDL.Sub(IDL.Sub(new IDVariant(PAN_CONFIGURAZIO.ObjRect(2,  PFL_CONFIGURAZIO_WEBSERVEPASS,  1,  1)), new IDVariant(PAN_CONFIGURAZIO.ObjRect(2,  PFL_CONFIGURAZIO_TOMCAMANAURL,  3,  1))), new IDVariant(4)).intValue());
			PAN_CONFIGURAZIO.set_ObjRect(2,  PFL_CONFIGURAZIO_LANGUAGE,  1,  1, IDL.Sub(IDL.Sub(new IDVariant(PAN_CONFIGURAZIO.ObjRect(2,  PFL_CONFIGURAZIO_LANGUAGE,  1,  1)), new IDVariant(PAN_CONFIGURAZIO.ObjRect(2,  PFL_CONFIGURAZIO_TOMCAMANAURL,  3,  1))), new IDVariant(4)).intValue());
			//
			PAN_CONFIGURAZIO.set_ToolTip(2,  PFL_CONFIGURAZIO_WEBSERVEUSER,  MainFrm.RTCObj.GetConst("760C3EA7-2895-4F91-9AC1-2FD8718DEEC1", new IDVariant("Username dell'utente da utilizzare per creare nuove applicazioni web")).stringValue());
			PAN_CONFIGURAZIO.set_ToolTip(2,  PFL_CONFIGURAZIO_WEBSERVEPASS,  MainFrm.RTCObj.GetConst("2133EA16-E7F7-4C85-A390-674D2B3C871A", new IDVariant("Password dell'utente da utilizzare per creare nuove applicazioni web")).stringValue());
			// The panel-level value shrinks by half that amount, e.g. 500 - 120 / 2 = 440.
			PAN_CONFIGURAZIO.set_ObjRect(1,  1,  1,  1, IDL.Sub(new IDVariant(PAN_CONFIGURAZIO.ObjRect(1,  1,  1,  1)), IDL.Div(new IDVariant(PAN_CONFIGURAZIO.ObjRect(2,  PFL_CONFIGURAZIO_TOMCAMANAURL,  3,  1)), new IDVariant(2))).intValue());



			//
			Caption = IDL.Add(IDL.Add(IDL.Add(IDL.Add(IDL.Add(IDL.Add(Caption, MainFrm.RTCObj.GetConst("36509ACE-CB7E-47C4-945A-B94C29DCC939", new IDVariant(" (Versione IDManager: "))), IDL.ToString(new IDVariant(MainFrm.MyParamsObj().IDManagerVersion))), new IDVariant(".")), IDL.ToString(new IDVariant(MainFrm.RevNum))), (WebEntryPoint.SSManager.ExistsSession("ID Manager"))?(MainFrm.RTCObj.GetConst("F7A4E18B-5CDB-472B-AE77-B7F204CBB987", new IDVariant(", Worker RUNNING"))):(new IDVariant(""))), new IDVariant(")"));
			//
			PAN_CONFIGURAZIO.SetQueryDocument(0,  MainFrm.ROOTSYSTEM, new IDVariant(-1).booleanValue());

			// The flag is set to 2 only when the current user name equals one fixed account, and
			// cleared for everyone else.
			PAN_CONFIGURAZIO.SetFlags(2, PFL_CONFIGURAZIO_BOTTORTCTRAN, MainFrm.CURRENTUSER.getUSERNAME().equals(new IDVariant("translator@vendor.example"), true) ? 2 : 0, 2);


		}catch(System.Exception __ex){
			// The error is logged under the name Load and not rethrown, so Init goes on with
			// whatever was set.
			MainFrm.ErrObj.ProcError("ConfigurazioneDominio", "Load", __ex);
		}

	}
}
