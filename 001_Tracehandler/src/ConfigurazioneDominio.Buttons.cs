/*
 * Runs the four buttons of the domain configuration form, all of them working on
 * MainFrm.ROOTSYSTEM, which IntFormLoad filled with decrypted passwords. Confirm may ask about a
 * missing application directory, then encrypts both passwords and saves; on success it unloads the
 * form, and on failure it shows the error and turns the passwords back into plain text. Verify
 * impersonates the configured web user, writes and deletes a probe file and checks IIS, and it
 * ends the impersonation before each return. Each method returns 0 once it has handled the click,
 * user-facing failures included, and returns -1 only after ErrObj.ProcError has logged an
 * unexpected exception.
 */
using System;
using com.obrivia.ids;
using com.obrivia;

public partial class ConfigurazioneDominio :MyWebForm
{
	//$doc END_FORM_LOAD

	//$doc START_FORM_USER {13ED1D23-F325-41B4-A87C-F30CF811C447} 

	private int BottoneIndietro()
	{
		//$doc START_ROUTINE {714B1149-7389-43E1-96B3-5B8AB564F197} Form.BottoneIndietro
		try{
			// Panel command 32 goes to the panel before the unload, and the unload runs only if
			// this call does not throw.
			PAN_CONFIGURAZIO.PanelCommand(32);

			MainFrm.UnloadForm(FormIdx, new IDVariant(0).booleanValue());

			return 0;
		}catch(System.Exception __ex){
			// The exception is logged under this form and routine name, and the caller gets -1
			// instead of 0.
			MainFrm.ErrObj.ProcError("ConfigurazioneDominio", "BottoneIndietro", __ex);
			return -1;
		}
		//$doc END_ROUTINE {714B1149-7389-43E1-96B3-5B8AB564F197} Form.BottoneIndietro
	}

	/// <summary>
	/// While the form is open the document holds plain-text passwords, so they are encrypted just
	/// before SaveToDB and turned back if the save fails; a second press of Confirm then encrypts
	/// plain text again rather than encrypted text.
	/// </summary>
	private int BottoneConferma()
	{
		//$doc START_ROUTINE {413DC8B6-4CFC-43BB-BC69-B3045A1BD3E8} Form.BottoneConferma
		try{
//{{

			if ((MainFrm.ROOTSYSTEM.getDEFAUAPPPATH().compareTo(new IDVariant(""), true)!=0) && (!VBFiles.DirectoryExists(MainFrm.ROOTSYSTEM.getDEFAUAPPPATH())) && (!MainFrm.MessageConfirm(IDL.FormatMessage(MainFrm.RTCObj.GetConst("D2B21046-234F-43E1-A279-ED018FC6A947", new IDVariant("La directory '|1' non esiste ed IDManager la creera' automaticamente durante la prima pubblicazione. Il valore e' corretto?")), MainFrm.ROOTSYSTEM.getDEFAUAPPPATH())))) {
				// Reached only when the path is non-empty, the directory does not exist and the
				// user declines; nothing is encrypted or saved.
				return 0;
			}
			SimpleCrypter crypter = null;
			// One instance serves both the encryption below and the decryption in the failure
			// branch.
			crypter = new SimpleCrypter();
			// The fields are overwritten in place, so from here on the document holds encrypted
			// text unless the failure branch restores it.
			MainFrm.ROOTSYSTEM.setWEBSERVEPASS(new IDVariant(crypter.Encrypt(new IDVariant("CRYPT_KEY_PLACEHOLDER").stringValue(), MainFrm.ROOTSYSTEM.getWEBSERVEPASS().stringValue())));
			MainFrm.ROOTSYSTEM.setEMAILPASSWOR(new IDVariant(crypter.Encrypt(new IDVariant("CRYPT_KEY_PLACEHOLDER").stringValue(), MainFrm.ROOTSYSTEM.getEMAILPASSWOR().stringValue())));
			// On success the form closes with the encrypted values left in ROOTSYSTEM, and on
			// failure the form stays open for correction.
			if(MainFrm.ROOTSYSTEM.SaveToDB()){
				MainFrm.UnloadForm(FormIdx, new IDVariant(0).booleanValue());

			}else{
				IDVariant Docerr = null;
				Docerr = MainFrm.GetDocError(MainFrm.ROOTSYSTEM);
				MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("4B117DA6-A49C-4DDE-A7B6-47FE684401C2", new IDVariant("Impossibile salvare la configurazione del dominio.\nErrore: |1")), Docerr);

        // Decry passwords
        MainFrm.ROOTSYSTEM.setWEBSERVEPASS(MainFrm.ROOTSYSTEM.GetWebPassword());
        // The web password is restored through GetWebPassword, as in IntFormLoad, while the e-mail
        // password is decrypted with the same key that encrypted it.
        MainFrm.ROOTSYSTEM.setEMAILPASSWOR(new IDVariant(crypter.Decrypt(new IDVariant("CRYPT_KEY_PLACEHOLDER").stringValue(), MainFrm.ROOTSYSTEM.getEMAILPASSWOR().stringValue())));
        
      }
//}}

			return 0;
		}catch(System.Exception __ex){
			MainFrm.ErrObj.ProcError("ConfigurazioneDominio", "BottoneConferma", __ex);
			return -1;
		}
		//$doc END_ROUTINE {413DC8B6-4CFC-43BB-BC69-B3045A1BD3E8} Form.BottoneConferma
	}

	/// <summary>
	/// Runs three checks in order, and the first that fails sets a message, moves input to the user
	/// field and stops.
	/// </summary>
	private int BottoneVerifica()
	{
		//$doc START_ROUTINE {5791B508-B2BF-4C8E-A5D2-73735184B222} Form.BottoneVerifica
		try{
//{{

  		try {
			// This is the password as typed in the field, which is plain text because IntFormLoad
			// decrypted it.
			IDManagerLib.ImpersonateUser(MainFrm.ROOTSYSTEM.getWEBSERVEUSER().stringValue(), MainFrm.ROOTSYSTEM.getWEBSERVEPASS().stringValue());
		} catch(System.Exception __ex) {
			MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("A224BCA5-4B8F-4C9C-903D-508FE5410068", new IDVariant("Impossibile impersonare l'utente |1.\n\nMessaggio di errore: |2")), MainFrm.ROOTSYSTEM.getWEBSERVEUSER(), new IDVariant(__ex.Message));
			PAN_CONFIGURAZIO.SetInput(-1, PFL_CONFIGURAZIO_WEBSERVEUSER, 2, true);
			// The impersonation is undone here even though it failed, as on every other exit of
			// this method.
			IDManagerLib.DeImpersonateUser();
			return 0;
		}

  		try{
  			// il percorso specificato per le nuove applicazioni deve essere raggiungibile con windows e accessibile in lettura/scrittura all'utente specificato
  			IDVariant fileName = null;
  			// The name is appended to the path as is, e.g. C:\Apps\ gives
  			// C:\Apps\IDManager_UserCheck.
  			fileName = IDL.Add(MainFrm.ROOTSYSTEM.getDEFAUAPPPATH(), new IDVariant("IDManager_UserCheck"));
  			IDVariant fileNum = null;
  			fileNum =  MainFrm.VBFile.FreeFile();
			// Opening, writing, closing and deleting all run under the impersonated identity, so a
			// failure in any of them lands in the catch below.
			MainFrm.VBFile.OpenForOutput(fileName, fileNum, false);
			MainFrm.VBFile.WriteLine(fileNum, new IDVariant("TEST"));
			MainFrm.VBFile.Close(fileNum);
			VBFiles.Kill(fileName);

		} catch(System.Exception __ex) {
			MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("84A574AA-93AB-4CEA-AC55-1AACFEA798CF", new IDVariant("Impossibile scrivere un file fuori dalla directory del manager.\n\nMessaggio di errore: |1")), new IDVariant(__ex.Message));
			PAN_CONFIGURAZIO.SetInput(-1, PFL_CONFIGURAZIO_WEBSERVEUSER, 2, true);
			IDManagerLib.DeImpersonateUser();
			return 0;

		}

		try{
			// IIS is checked while the impersonation is still active.
			IDManagerLib.CheckIIS();
		} catch(System.Exception __ex) {
			MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("E425ED02-C3A3-42B2-84F1-F610E2739647", new IDVariant("Impossibile collegarsi ad IIS.\n\nMessaggio di errore: |1")), new IDVariant(__ex.Message));
			PAN_CONFIGURAZIO.SetInput(-1, PFL_CONFIGURAZIO_WEBSERVEUSER, 2, true);
			IDManagerLib.DeImpersonateUser();
			return 0;
		}

  		// Reached only after all three checks pass.
  		IDManagerLib.DeImpersonateUser();

		MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("98ABDC03-84E5-42C3-8846-964B08B4634F", new IDVariant("Dati utente corretti"));
//}}

			return 0;
		}catch(System.Exception __ex){
			MainFrm.ErrObj.ProcError("ConfigurazioneDominio", "BottoneVerifica", __ex);
			return -1;
		}
		//$doc END_ROUTINE {5791B508-B2BF-4C8E-A5D2-73735184B222} Form.BottoneVerifica
	}

	/// <summary>
	/// Checks that a server name is set, asks for a recipient and sends one test message.
	/// </summary>
	private int BottoneTestEmail()
	{
		//$doc START_ROUTINE {0A960366-89D9-440D-A6A4-4D420BCA7A28} Form.BottoneTestEmail
		try{
//{{
			if (MainFrm.ROOTSYSTEM.getEMAILSERVNAM().equals(new IDVariant(""), true)) {
					MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("B144D452-8CC1-4555-8D4D-BD2874F22302", new IDVariant("Occorre specificare il nome o l'indirizzo IP del server SMTP per poter inviare e-mail"));
					PAN_CONFIGURAZIO.SetInput(-1, PFL_CONFIGURAZIO_EMAILSERVNAM, 2, true);
					return 0;
			}
			IDVariant tmpRcpt = null;
			tmpRcpt = MainFrm.InputBox(MainFrm.RTCObj.GetConst("863E7391-5053-4C8A-B582-0D9A64D6F3CC", new IDVariant("Inserire l'indirizzo e-mail a cui inviare la mail di test")));
			// A blank answer ends the test without a message.
			if (tmpRcpt.equals(new IDVariant(""), true)) {
				return 0;
			}

			IDMailer mailer = null;
			// Only the recipient, subject and body are set here; everything else comes from
			// MainFrm.InitMailer.
			mailer = MainFrm.InitMailer();

			mailer.AddToAddress(tmpRcpt.stringValue());
			mailer.Subject = new IDVariant("Test IDManager").stringValue();
			mailer.Body = MainFrm.RTCObj.GetConst("B77DFC5D-7DA7-4BDD-BFC0-3B89FF9708E4", new IDVariant("Prova invio e-mail da IDManager")).stringValue();
			try {
				// A send failure is caught here, so the user sees the mailer's error and the
				// method still returns 0 instead of calling ProcError.
				mailer.SendMail();
				MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("DDF5AE4A-0F6C-4004-A58F-811D53A59017", new IDVariant("E-mail inviata con successo"));
			} catch (System.Exception __ex) {
				MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("E3B636C0-8EBA-41BB-956C-6A7990A10DAE", new IDVariant("Errore durante l'invio della e-mail.\n\nTesto errore: |1")), new IDVariant(__ex.Message));
			}
//}}

			return 0;
		}catch(System.Exception __ex){
			MainFrm.ErrObj.ProcError("ConfigurazioneDominio", "BottoneTestEmail", __ex);
			return -1;
		}
		//$doc END_ROUTINE {0A960366-89D9-440D-A6A4-4D420BCA7A28} Form.BottoneTestEmail
	}

	//$doc END_FORM_USER
}
