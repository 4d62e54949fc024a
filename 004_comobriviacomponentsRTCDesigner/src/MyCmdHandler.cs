/*
 * Builds one component's command sets and command lines and merges both tables into a host command
 * handler. The constructor puts each set in CmdSets and each line in CmdLin at the slot named by a
 * MyGlb field, and links every line to its set through AddCommand and Parent. On its first run,
 * AppendTo appends the tables after the destination's filled slots and renumbers them. It then
 * keeps the shift in two static offsets and adds it to the CMDS_ and CMD_ fields of MyGlb by
 * reflection. Handlers built after that shift already use the shifted slots, so later calls copy
 * them in place.
 */
using System;
using System.Web;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// The two offsets below are static, so every instance in the process shares them, and they are
	/// not part of any serialized instance state. Each instance holds its own CmdSets and CmdLin
	/// tables, which come from CmdHandler. The class fills those tables, reads FilledTo, and grows
	/// the destination's arrays in AppendTo, but it never creates its own arrays.
	/// </summary>
	[System.Serializable()]
	public sealed class MyCmdHandler : CmdHandler
    {
        /// <summary>
        /// This is the shift applied to set slots, or -1 while no AppendTo with a non-empty CmdSets
        /// has run in this process. The first such call sets it, and from then on every instance
        /// takes the copy-in-place branch for sets. Example: if the first set lands in destination
        /// slot 5, the offset becomes 5 - 1 = 4.
        /// </summary>
        private static int CMDS_OFFSET = -1; // offset id comandi utente
        /// <summary>
        /// This has the same role as CMDS_OFFSET, but for CmdLin. It is computed and tested on its
        /// own, so sets and lines can be shifted by different amounts. Example: a destination line
        /// array of length 21 gives 20 here, while the sets might get 4.
        /// </summary>
        private static int CMD_OFFSET  = -1; // offset id singolo comando

        /// <summary>
        /// Builds the whole command tree for this instance. Every slot is chosen through a MyGlb
        /// field, so the slots used are whatever those fields hold when the constructor runs: the
        /// unshifted values before the first AppendTo, and the shifted ones after it. Each set is
        /// created before its lines, because every line is added to its set and parented on it
        /// right after it is created. MenuType and ResetRoles come only after all 31 commands
        /// exist.
        /// </summary>
        public MyCmdHandler(WebEntryPoint p) : base(p)
        {
            //
            // Comando MENUCOMPONEN
            //
            CmdSets[MyGlb.CMDS_MENUCOMPONEN] = new ACommand();
            // All 31 commands built in this constructor, 8 sets and 23 lines, carry distinct iGuid
            // values.
            CmdSets[MyGlb.CMDS_MENUCOMPONEN].iGuid               = "E6440B64-1F67-43A2-8A17-629E580437DC"; // Menu Componente
            // On the first merge AppendTo overwrites Index with the destination slot. On later
            // merges it keeps the value set here, which by then already holds the shifted MyGlb
            // number.
            CmdSets[MyGlb.CMDS_MENUCOMPONEN].Index               = MyGlb.CMDS_MENUCOMPONEN;
            // All eight sets are initialised with the same flags (true,true,false). Among the
            // lines, only MOSTRAPROPRI passes different ones.
            CmdSets[MyGlb.CMDS_MENUCOMPONEN].InitStatus(true,true,false); // Abilitato e visibile
            // The count given here equals the AddCommand calls that follow for this set: 3 here,
            // then 5, 1, 1, 2, 2, 6 and 3 for the later sets in order. The constructor keeps the
            // two equal for every set.
            CmdSets[MyGlb.CMDS_MENUCOMPONEN].SetNumCommands(3);
            CmdSets[MyGlb.CMDS_MENUCOMPONEN].Caption             = "Menu Componente";
            CmdSets[MyGlb.CMDS_MENUCOMPONEN].ToolTip             = "Menu di selezione delle funzionalità del componente";
            // Every set is built at Level 1 and every line at Level 2.
            CmdSets[MyGlb.CMDS_MENUCOMPONEN].Level               = 1;
            // IsCmdSet is set to true on all eight sets and is never assigned on a line. This is
            // the one flag in this constructor that marks the two kinds of ACommand apart.
            CmdSets[MyGlb.CMDS_MENUCOMPONEN].IsCmdSet            = true;
            // IsMenu is false on every set and every line in this handler. Only IsToolbar varies.
            CmdSets[MyGlb.CMDS_MENUCOMPONEN].IsMenu              = false;
            // In every set built here, the lines copy the set's IsToolbar value. Here all three
            // lines stay false, while in the toolbar sets they are true.
            CmdSets[MyGlb.CMDS_MENUCOMPONEN].IsToolbar           = false;
            CmdSets[MyGlb.CMDS_MENUCOMPONEN].ShowNames           = false;
            // Every Code, for sets and lines alike, equals the name of its MyGlb field without the
            // CMDS_ or CMD_ prefix.
            CmdSets[MyGlb.CMDS_MENUCOMPONEN].Code                = "MENUCOMPONEN";

            // comando : Designer
            CmdLin[MyGlb.CMD_DESIGNER] = new ACommand();
            // The line is added to its set right after it is created, before its own fields are
            // filled. ACommand is a reference type (AppendTo tests entries for null), so the
            // assignments below change the object whose reference was passed to AddCommand.
            CmdSets[MyGlb.CMDS_MENUCOMPONEN].AddCommand(CmdLin[MyGlb.CMD_DESIGNER]);
            // Parent gives the line a direct reference to its set, alongside the AddCommand call
            // above.
            CmdLin[MyGlb.CMD_DESIGNER].Parent               = CmdSets[MyGlb.CMDS_MENUCOMPONEN];
            CmdLin[MyGlb.CMD_DESIGNER].iGuid                = "061904DA-FD58-428C-8E3E-80334143BD1D";
            CmdLin[MyGlb.CMD_DESIGNER].Caption              = "Designer";
            CmdLin[MyGlb.CMD_DESIGNER].ToolTip              = "Apri la videata di configurazione dell'interfaccia dell'applicazione";
            CmdLin[MyGlb.CMD_DESIGNER].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_DESIGNER].IsMenu               = false;
            CmdLin[MyGlb.CMD_DESIGNER].IsToolbar            = false;
            CmdLin[MyGlb.CMD_DESIGNER].ShowNames            = false;
            // ToolName is a short label kept apart from Caption. It need not be unique: both XML
            // lines use XML, and both add-role lines use Aggiungi.
            CmdLin[MyGlb.CMD_DESIGNER].ToolName             = "Designer";
            CmdLin[MyGlb.CMD_DESIGNER].UseHilight           = false;
            CmdLin[MyGlb.CMD_DESIGNER].Code                 = "DESIGNER";			// codice obbligatorio
            // Lines follow the same rule as sets: on the first merge AppendTo replaces Index with
            // the destination slot, and on later merges it keeps it.
            CmdLin[MyGlb.CMD_DESIGNER].Index                = MyGlb.CMD_DESIGNER;		// come alla linea precedente
            CmdLin[MyGlb.CMD_DESIGNER].Level                = 2;						// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_DESIGNER].InitStatus(true,true,false); // Abilitato e visibile

            // comando : Traduzione
            CmdLin[MyGlb.CMD_TRADUZIONE] = new ACommand();
            CmdSets[MyGlb.CMDS_MENUCOMPONEN].AddCommand(CmdLin[MyGlb.CMD_TRADUZIONE]);
            CmdLin[MyGlb.CMD_TRADUZIONE].Parent               = CmdSets[MyGlb.CMDS_MENUCOMPONEN];
            CmdLin[MyGlb.CMD_TRADUZIONE].iGuid                = "B598980E-5378-4B13-8DB0-53CA0733F51E";
            CmdLin[MyGlb.CMD_TRADUZIONE].Caption              = "Traduzione";
            CmdLin[MyGlb.CMD_TRADUZIONE].ToolTip              = "Apri la videata di traduzione dell'applicazione";
            CmdLin[MyGlb.CMD_TRADUZIONE].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_TRADUZIONE].IsMenu               = false;
            CmdLin[MyGlb.CMD_TRADUZIONE].IsToolbar            = false;
            CmdLin[MyGlb.CMD_TRADUZIONE].ShowNames            = false;
            CmdLin[MyGlb.CMD_TRADUZIONE].ToolName             = "Traduzione";
            CmdLin[MyGlb.CMD_TRADUZIONE].UseHilight           = false;
            CmdLin[MyGlb.CMD_TRADUZIONE].Code                 = "TRADUZIONE";			// codice obbligatorio
            CmdLin[MyGlb.CMD_TRADUZIONE].Index                = MyGlb.CMD_TRADUZIONE;		// come alla linea precedente
            CmdLin[MyGlb.CMD_TRADUZIONE].Level                = 2;						// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_TRADUZIONE].InitStatus(true,true,false); // Abilitato e visibile

            // comando : Profilazione
            CmdLin[MyGlb.CMD_PROFILAZIONE] = new ACommand();
            CmdSets[MyGlb.CMDS_MENUCOMPONEN].AddCommand(CmdLin[MyGlb.CMD_PROFILAZIONE]);
            CmdLin[MyGlb.CMD_PROFILAZIONE].Parent               = CmdSets[MyGlb.CMDS_MENUCOMPONEN];
            CmdLin[MyGlb.CMD_PROFILAZIONE].iGuid                = "5368026F-48E4-4EEC-8E9F-E14837518DA0";
            CmdLin[MyGlb.CMD_PROFILAZIONE].Caption              = "Profilazione";
            CmdLin[MyGlb.CMD_PROFILAZIONE].ToolTip              = "Apri la videata di profilazione dell'applicazione";
            CmdLin[MyGlb.CMD_PROFILAZIONE].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_PROFILAZIONE].IsMenu               = false;
            CmdLin[MyGlb.CMD_PROFILAZIONE].IsToolbar            = false;
            CmdLin[MyGlb.CMD_PROFILAZIONE].ShowNames            = false;
            CmdLin[MyGlb.CMD_PROFILAZIONE].ToolName             = "Profilaz...";
            CmdLin[MyGlb.CMD_PROFILAZIONE].UseHilight           = false;
            CmdLin[MyGlb.CMD_PROFILAZIONE].Code                 = "PROFILAZIONE";			// codice obbligatorio
            CmdLin[MyGlb.CMD_PROFILAZIONE].Index                = MyGlb.CMD_PROFILAZIONE;		// come alla linea precedente
            CmdLin[MyGlb.CMD_PROFILAZIONE].Level                = 2;						// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_PROFILAZIONE].InitStatus(true,true,false); // Abilitato e visibile

            //
            // Comando TOOLBARFORM
            //
            CmdSets[MyGlb.CMDS_TOOLBARFORM] = new ACommand();
            CmdSets[MyGlb.CMDS_TOOLBARFORM].iGuid               = "9604EABA-6DC2-4FF2-ABDF-9F61829178AA"; // ToolbarForm
            // IdxForm ties the set to a form through an FRM_ field of MyGlb. On the first merge
            // AppendTo adds the owner's form offset, but only when the value is above zero.
            // MENUCOMPONEN gets no IdxForm in this constructor.
            CmdSets[MyGlb.CMDS_TOOLBARFORM].IdxForm             = MyGlb.FRM_DESIGNER;
            // ToolCont is set to 0 on exactly the five sets whose IsToolbar is true. MENUCOMPONEN,
            // MENUESPORTAZ and POPUROLETREE leave it unassigned.
            CmdSets[MyGlb.CMDS_TOOLBARFORM].ToolCont            = 0;
            CmdSets[MyGlb.CMDS_TOOLBARFORM].Index               = MyGlb.CMDS_TOOLBARFORM;
            CmdSets[MyGlb.CMDS_TOOLBARFORM].InitStatus(true,true,false); // Abilitato e visibile
            CmdSets[MyGlb.CMDS_TOOLBARFORM].SetNumCommands(5);
            CmdSets[MyGlb.CMDS_TOOLBARFORM].Caption             = "ToolbarForm";
            CmdSets[MyGlb.CMDS_TOOLBARFORM].ToolTip             = "Quali comandi saranno contenuti qui?";
            CmdSets[MyGlb.CMDS_TOOLBARFORM].Level               = 1;
            CmdSets[MyGlb.CMDS_TOOLBARFORM].IsCmdSet            = true;
            CmdSets[MyGlb.CMDS_TOOLBARFORM].IsMenu              = false;
            CmdSets[MyGlb.CMDS_TOOLBARFORM].IsToolbar           = true;
            CmdSets[MyGlb.CMDS_TOOLBARFORM].ShowNames           = false;
            CmdSets[MyGlb.CMDS_TOOLBARFORM].Code                = "TOOLBARFORM";

            // comando : Cambia Configurazione
            CmdLin[MyGlb.CMD_CAMBIACONFIG] = new ACommand();
            // TOOLBARFORM receives its five lines in this call order: CAMBIACONFIG, MOSTRAPROPRI,
            // SALVA, ANNULLA, SVUOTACONFIG.
            CmdSets[MyGlb.CMDS_TOOLBARFORM].AddCommand(CmdLin[MyGlb.CMD_CAMBIACONFIG]);
            CmdLin[MyGlb.CMD_CAMBIACONFIG].Parent               = CmdSets[MyGlb.CMDS_TOOLBARFORM];
            CmdLin[MyGlb.CMD_CAMBIACONFIG].iGuid                = "87EA63DD-DA7F-4282-8F6F-CC02493D9541";
            CmdLin[MyGlb.CMD_CAMBIACONFIG].Caption              = "Cambia Configurazione";
            CmdLin[MyGlb.CMD_CAMBIACONFIG].ToolTip              = "";
            CmdLin[MyGlb.CMD_CAMBIACONFIG].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_CAMBIACONFIG].IsMenu               = false;
            CmdLin[MyGlb.CMD_CAMBIACONFIG].IsToolbar            = true;
            CmdLin[MyGlb.CMD_CAMBIACONFIG].ShowNames            = false;
            CmdLin[MyGlb.CMD_CAMBIACONFIG].ToolName             = "Cambia";
            CmdLin[MyGlb.CMD_CAMBIACONFIG].UseHilight           = false;
            CmdLin[MyGlb.CMD_CAMBIACONFIG].Code                 = "CAMBIACONFIG";			// codice obbligatorio
            CmdLin[MyGlb.CMD_CAMBIACONFIG].Index                = MyGlb.CMD_CAMBIACONFIG;	// come alla linea precedente
            CmdLin[MyGlb.CMD_CAMBIACONFIG].Level                = 2;						// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_CAMBIACONFIG].InitStatus(true,true,false); // Abilitato e visibile

            // comando : Mostra Proprietà
            CmdLin[MyGlb.CMD_MOSTRAPROPRI] = new ACommand();
            CmdSets[MyGlb.CMDS_TOOLBARFORM].AddCommand(CmdLin[MyGlb.CMD_MOSTRAPROPRI]);
            CmdLin[MyGlb.CMD_MOSTRAPROPRI].Parent               = CmdSets[MyGlb.CMDS_TOOLBARFORM];
            CmdLin[MyGlb.CMD_MOSTRAPROPRI].iGuid                = "8F0C0B3B-036E-4351-BF02-EB484DCA5CE8";
            CmdLin[MyGlb.CMD_MOSTRAPROPRI].Caption              = "Mostra Proprietà";
            CmdLin[MyGlb.CMD_MOSTRAPROPRI].ToolTip              = "Mostra la videata delle proprietà";
            CmdLin[MyGlb.CMD_MOSTRAPROPRI].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_MOSTRAPROPRI].IsMenu               = false;
            CmdLin[MyGlb.CMD_MOSTRAPROPRI].IsToolbar            = true;
            CmdLin[MyGlb.CMD_MOSTRAPROPRI].ShowNames            = false;
            CmdLin[MyGlb.CMD_MOSTRAPROPRI].ToolName             = "Mostra";
            CmdLin[MyGlb.CMD_MOSTRAPROPRI].UseHilight           = false;
            CmdLin[MyGlb.CMD_MOSTRAPROPRI].Code                 = "MOSTRAPROPRI";			// codice obbligatorio
            CmdLin[MyGlb.CMD_MOSTRAPROPRI].Index                = MyGlb.CMD_MOSTRAPROPRI;	// come alla linea precedente
            CmdLin[MyGlb.CMD_MOSTRAPROPRI].Level                = 2;						// stesso livello del suo set di comandi
            // This is the only command in this constructor that passes false as the second
            // InitStatus argument. All the others pass true there.
            CmdLin[MyGlb.CMD_MOSTRAPROPRI].InitStatus(true,false,false); // Abilitato e invisibile

            // comando : Salva
            CmdLin[MyGlb.CMD_SALVA] = new ACommand();
            CmdSets[MyGlb.CMDS_TOOLBARFORM].AddCommand(CmdLin[MyGlb.CMD_SALVA]);
            CmdLin[MyGlb.CMD_SALVA].Parent               = CmdSets[MyGlb.CMDS_TOOLBARFORM];
            CmdLin[MyGlb.CMD_SALVA].iGuid                = "48DAD92D-DDCD-40F7-A03D-168A6CA27097";
            CmdLin[MyGlb.CMD_SALVA].Caption              = "Salva";
            CmdLin[MyGlb.CMD_SALVA].ToolTip              = "Salva le modifiche apportate a tutti gli oggetti";
            CmdLin[MyGlb.CMD_SALVA].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_SALVA].IsMenu               = false;
            CmdLin[MyGlb.CMD_SALVA].IsToolbar            = true;
            CmdLin[MyGlb.CMD_SALVA].ShowNames            = false;
            CmdLin[MyGlb.CMD_SALVA].ToolName             = "Salva";
            CmdLin[MyGlb.CMD_SALVA].UseHilight           = false;
            CmdLin[MyGlb.CMD_SALVA].Code                 = "SALVA";			// codice obbligatorio
            CmdLin[MyGlb.CMD_SALVA].Index                = MyGlb.CMD_SALVA;		// come alla linea precedente
            CmdLin[MyGlb.CMD_SALVA].Level                = 2;					// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_SALVA].InitStatus(true,true,false); // Abilitato e visibile

            // comando : Annulla
            CmdLin[MyGlb.CMD_ANNULLA] = new ACommand();
            CmdSets[MyGlb.CMDS_TOOLBARFORM].AddCommand(CmdLin[MyGlb.CMD_ANNULLA]);
            CmdLin[MyGlb.CMD_ANNULLA].Parent               = CmdSets[MyGlb.CMDS_TOOLBARFORM];
            CmdLin[MyGlb.CMD_ANNULLA].iGuid                = "68034959-6A5B-4249-B369-EDD12A6882E5";
            CmdLin[MyGlb.CMD_ANNULLA].Caption              = "Annulla";
            CmdLin[MyGlb.CMD_ANNULLA].ToolTip              = "Annulla le modifiche apportate a tutti gli oggetti";
            // RequireConfirmation is true for only four lines built here: ANNULLA, SVUOTACONFIG,
            // CLEAR and ELIMINARUOLO.
            CmdLin[MyGlb.CMD_ANNULLA].RequireConfirmation  = true;
            CmdLin[MyGlb.CMD_ANNULLA].IsMenu               = false;
            CmdLin[MyGlb.CMD_ANNULLA].IsToolbar            = true;
            CmdLin[MyGlb.CMD_ANNULLA].ShowNames            = false;
            CmdLin[MyGlb.CMD_ANNULLA].ToolName             = "Annulla";
            CmdLin[MyGlb.CMD_ANNULLA].UseHilight           = false;
            CmdLin[MyGlb.CMD_ANNULLA].Code                 = "ANNULLA";				// codice obbligatorio
            CmdLin[MyGlb.CMD_ANNULLA].Index                = MyGlb.CMD_ANNULLA;		// come alla linea precedente
            CmdLin[MyGlb.CMD_ANNULLA].Level                = 2;						// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_ANNULLA].InitStatus(true,true,false); // Abilitato e visibile

            // comando : Svuota Configurazione
            CmdLin[MyGlb.CMD_SVUOTACONFIG] = new ACommand();
            CmdSets[MyGlb.CMDS_TOOLBARFORM].AddCommand(CmdLin[MyGlb.CMD_SVUOTACONFIG]);
            CmdLin[MyGlb.CMD_SVUOTACONFIG].Parent               = CmdSets[MyGlb.CMDS_TOOLBARFORM];
            CmdLin[MyGlb.CMD_SVUOTACONFIG].iGuid                = "0B9EF62B-67E7-4255-909D-0CDDD28FC001";
            CmdLin[MyGlb.CMD_SVUOTACONFIG].Caption              = "Svuota Configurazione";
            CmdLin[MyGlb.CMD_SVUOTACONFIG].ToolTip              = "";
            CmdLin[MyGlb.CMD_SVUOTACONFIG].RequireConfirmation  = true;
            CmdLin[MyGlb.CMD_SVUOTACONFIG].IsMenu               = false;
            CmdLin[MyGlb.CMD_SVUOTACONFIG].IsToolbar            = true;
            CmdLin[MyGlb.CMD_SVUOTACONFIG].ShowNames            = false;
            CmdLin[MyGlb.CMD_SVUOTACONFIG].ToolName             = "Svuota";
            CmdLin[MyGlb.CMD_SVUOTACONFIG].UseHilight           = false;
            CmdLin[MyGlb.CMD_SVUOTACONFIG].Code                 = "SVUOTACONFIG";			// codice obbligatorio
            CmdLin[MyGlb.CMD_SVUOTACONFIG].Index                = MyGlb.CMD_SVUOTACONFIG;	// come alla linea precedente
            CmdLin[MyGlb.CMD_SVUOTACONFIG].Level                = 2;						// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_SVUOTACONFIG].InitStatus(true,true,false); // Abilitato e visibile

            //
            // Comando PROPERTOOLBA
            //
            CmdSets[MyGlb.CMDS_PROPERTOOLBA] = new ACommand();
            CmdSets[MyGlb.CMDS_PROPERTOOLBA].iGuid               = "52CF6AB0-7D96-497E-8F92-40A42F7F251E"; // Properties Toolbar
            // FRM_PROPERTIES is used by this set alone. The only form shared by two sets is
            // FRM_CONFIGURUOLI, used by POPUROLETREE and TOOLBAR.
            CmdSets[MyGlb.CMDS_PROPERTOOLBA].IdxForm             = MyGlb.FRM_PROPERTIES;
            CmdSets[MyGlb.CMDS_PROPERTOOLBA].ToolCont            = 0;
            CmdSets[MyGlb.CMDS_PROPERTOOLBA].Index               = MyGlb.CMDS_PROPERTOOLBA;
            CmdSets[MyGlb.CMDS_PROPERTOOLBA].InitStatus(true,true,false); // Abilitato e visibile
            // This is a one-command set: the count of 1 matches the single AddCommand for CLEAR
            // below.
            CmdSets[MyGlb.CMDS_PROPERTOOLBA].SetNumCommands(1);
            CmdSets[MyGlb.CMDS_PROPERTOOLBA].Caption             = "Properties Toolbar";
            CmdSets[MyGlb.CMDS_PROPERTOOLBA].ToolTip             = "Quali comandi saranno contenuti qui?";
            CmdSets[MyGlb.CMDS_PROPERTOOLBA].Level               = 1;
            CmdSets[MyGlb.CMDS_PROPERTOOLBA].IsCmdSet            = true;
            CmdSets[MyGlb.CMDS_PROPERTOOLBA].IsMenu              = false;
            CmdSets[MyGlb.CMDS_PROPERTOOLBA].IsToolbar           = true;
            CmdSets[MyGlb.CMDS_PROPERTOOLBA].ShowNames           = false;
            CmdSets[MyGlb.CMDS_PROPERTOOLBA].Code                = "PROPERTOOLBA";

            // comando : Clear
            CmdLin[MyGlb.CMD_CLEAR] = new ACommand();
            CmdSets[MyGlb.CMDS_PROPERTOOLBA].AddCommand(CmdLin[MyGlb.CMD_CLEAR]);
            CmdLin[MyGlb.CMD_CLEAR].Parent               = CmdSets[MyGlb.CMDS_PROPERTOOLBA];
            CmdLin[MyGlb.CMD_CLEAR].iGuid                = "86716ED2-8BAF-4D8C-9D85-C0F38A82498B";
            CmdLin[MyGlb.CMD_CLEAR].Caption              = "Clear";
            CmdLin[MyGlb.CMD_CLEAR].ToolTip              = "Svuota la personalizzazione attuale per questa configurazione";
            CmdLin[MyGlb.CMD_CLEAR].RequireConfirmation  = true;
            CmdLin[MyGlb.CMD_CLEAR].IsMenu               = false;
            CmdLin[MyGlb.CMD_CLEAR].IsToolbar            = true;
            CmdLin[MyGlb.CMD_CLEAR].ShowNames            = false;
            CmdLin[MyGlb.CMD_CLEAR].ToolName             = "Clear";
            CmdLin[MyGlb.CMD_CLEAR].UseHilight           = false;
            CmdLin[MyGlb.CMD_CLEAR].Code                 = "CLEAR";			// codice obbligatorio
            CmdLin[MyGlb.CMD_CLEAR].Index                = MyGlb.CMD_CLEAR;		// come alla linea precedente
            CmdLin[MyGlb.CMD_CLEAR].Level                = 2;					// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_CLEAR].InitStatus(true,true,false); // Abilitato e visibile

            //
            // Comando TOOLBARMASTR
            //
            CmdSets[MyGlb.CMDS_TOOLBARMASTR] = new ACommand();
            CmdSets[MyGlb.CMDS_TOOLBARMASTR].iGuid               = "9538BF9C-58C4-435B-98A4-B83BEC20F634"; // ToolbarMastroEditor
            // Like the other sets with a form, this one takes its IdxForm from an FRM_ field, so
            // it is shifted with the rest on the first merge.
            CmdSets[MyGlb.CMDS_TOOLBARMASTR].IdxForm             = MyGlb.FRM_MASTROEDITOR;
            CmdSets[MyGlb.CMDS_TOOLBARMASTR].ToolCont            = 0;
            CmdSets[MyGlb.CMDS_TOOLBARMASTR].Index               = MyGlb.CMDS_TOOLBARMASTR;
            CmdSets[MyGlb.CMDS_TOOLBARMASTR].InitStatus(true,true,false); // Abilitato e visibile
            CmdSets[MyGlb.CMDS_TOOLBARMASTR].SetNumCommands(1);
            CmdSets[MyGlb.CMDS_TOOLBARMASTR].Caption             = "ToolbarMastroEditor";
            CmdSets[MyGlb.CMDS_TOOLBARMASTR].ToolTip             = "Quali comandi saranno contenuti qui?";
            CmdSets[MyGlb.CMDS_TOOLBARMASTR].Level               = 1;
            CmdSets[MyGlb.CMDS_TOOLBARMASTR].IsCmdSet            = true;
            CmdSets[MyGlb.CMDS_TOOLBARMASTR].IsMenu              = false;
            CmdSets[MyGlb.CMDS_TOOLBARMASTR].IsToolbar           = true;
            CmdSets[MyGlb.CMDS_TOOLBARMASTR].ShowNames           = false;
            CmdSets[MyGlb.CMDS_TOOLBARMASTR].Code                = "TOOLBARMASTR";

            // comando : Stampa
            CmdLin[MyGlb.CMD_PRINT] = new ACommand();
            CmdSets[MyGlb.CMDS_TOOLBARMASTR].AddCommand(CmdLin[MyGlb.CMD_PRINT]);
            CmdLin[MyGlb.CMD_PRINT].Parent               = CmdSets[MyGlb.CMDS_TOOLBARMASTR];
            CmdLin[MyGlb.CMD_PRINT].iGuid                = "3E3016E6-75F5-4EFF-BA54-29595888C8B3";
            CmdLin[MyGlb.CMD_PRINT].Caption              = "Stampa";
            CmdLin[MyGlb.CMD_PRINT].ToolTip              = "Stampa in PDF l'anteprima della pagina";
            CmdLin[MyGlb.CMD_PRINT].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_PRINT].IsMenu               = false;
            CmdLin[MyGlb.CMD_PRINT].IsToolbar            = true;
            CmdLin[MyGlb.CMD_PRINT].ShowNames            = false;
            CmdLin[MyGlb.CMD_PRINT].ToolName             = "Print";
            CmdLin[MyGlb.CMD_PRINT].UseHilight           = false;
            CmdLin[MyGlb.CMD_PRINT].Code                 = "PRINT";			// codice obbligatorio
            CmdLin[MyGlb.CMD_PRINT].Index                = MyGlb.CMD_PRINT;		// come alla linea precedente
            CmdLin[MyGlb.CMD_PRINT].Level                = 2;					// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_PRINT].InitStatus(true,true,false); // Abilitato e visibile

            //
            // Comando BOOKTOOLBAR
            //
            CmdSets[MyGlb.CMDS_BOOKTOOLBAR] = new ACommand();
            CmdSets[MyGlb.CMDS_BOOKTOOLBAR].iGuid               = "2AB229D0-724E-4FFE-948E-4B4C9C7121C9"; // Book Toolbar
            CmdSets[MyGlb.CMDS_BOOKTOOLBAR].IdxForm             = MyGlb.FRM_PANELEDITOR;
            CmdSets[MyGlb.CMDS_BOOKTOOLBAR].ToolCont            = 0;
            CmdSets[MyGlb.CMDS_BOOKTOOLBAR].Index               = MyGlb.CMDS_BOOKTOOLBAR;
            CmdSets[MyGlb.CMDS_BOOKTOOLBAR].InitStatus(true,true,false); // Abilitato e visibile
            CmdSets[MyGlb.CMDS_BOOKTOOLBAR].SetNumCommands(2);
            CmdSets[MyGlb.CMDS_BOOKTOOLBAR].Caption             = "Book Toolbar";
            CmdSets[MyGlb.CMDS_BOOKTOOLBAR].ToolTip             = "Quali comandi saranno contenuti qui?";
            CmdSets[MyGlb.CMDS_BOOKTOOLBAR].Level               = 1;
            CmdSets[MyGlb.CMDS_BOOKTOOLBAR].IsCmdSet            = true;
            CmdSets[MyGlb.CMDS_BOOKTOOLBAR].IsMenu              = false;
            CmdSets[MyGlb.CMDS_BOOKTOOLBAR].IsToolbar           = true;
            CmdSets[MyGlb.CMDS_BOOKTOOLBAR].ShowNames           = false;
            CmdSets[MyGlb.CMDS_BOOKTOOLBAR].Code                = "BOOKTOOLBAR";

            // comando : Mostra Lista
            CmdLin[MyGlb.CMD_LIST] = new ACommand();
            CmdSets[MyGlb.CMDS_BOOKTOOLBAR].AddCommand(CmdLin[MyGlb.CMD_LIST]);
            CmdLin[MyGlb.CMD_LIST].Parent               = CmdSets[MyGlb.CMDS_BOOKTOOLBAR];
            CmdLin[MyGlb.CMD_LIST].iGuid                = "0EBF95EA-BF89-4C8B-8BD0-9947A39FDA84";
            CmdLin[MyGlb.CMD_LIST].Caption              = "Mostra Lista";
            CmdLin[MyGlb.CMD_LIST].ToolTip              = "Passa alla visualizzazione in lista";
            CmdLin[MyGlb.CMD_LIST].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_LIST].IsMenu               = false;
            CmdLin[MyGlb.CMD_LIST].IsToolbar            = true;
            CmdLin[MyGlb.CMD_LIST].ShowNames            = false;
            CmdLin[MyGlb.CMD_LIST].ToolName             = "List";
            // UseHilight is true for only the two BOOKTOOLBAR lines, LIST and FORM. Every other
            // line sets it to false.
            CmdLin[MyGlb.CMD_LIST].UseHilight           = true;
            CmdLin[MyGlb.CMD_LIST].Code                 = "LIST";			// codice obbligatorio
            CmdLin[MyGlb.CMD_LIST].Index                = MyGlb.CMD_LIST;	// come alla linea precedente
            CmdLin[MyGlb.CMD_LIST].Level                = 2;				// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_LIST].InitStatus(true,true,false); // Abilitato e visibile

            // comando : Mostra Dettaglio
            CmdLin[MyGlb.CMD_FORM] = new ACommand();
            CmdSets[MyGlb.CMDS_BOOKTOOLBAR].AddCommand(CmdLin[MyGlb.CMD_FORM]);
            CmdLin[MyGlb.CMD_FORM].Parent               = CmdSets[MyGlb.CMDS_BOOKTOOLBAR];
            CmdLin[MyGlb.CMD_FORM].iGuid                = "0AB1AFBC-F8D5-48AF-A2E2-4E7F56B41D1E";
            CmdLin[MyGlb.CMD_FORM].Caption              = "Mostra Dettaglio";
            CmdLin[MyGlb.CMD_FORM].ToolTip              = "Passa alla visualizzazione di dettaglio";
            CmdLin[MyGlb.CMD_FORM].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_FORM].IsMenu               = false;
            CmdLin[MyGlb.CMD_FORM].IsToolbar            = true;
            CmdLin[MyGlb.CMD_FORM].ShowNames            = false;
            CmdLin[MyGlb.CMD_FORM].ToolName             = "Form";
            CmdLin[MyGlb.CMD_FORM].UseHilight           = true;
            CmdLin[MyGlb.CMD_FORM].Code                 = "FORM";			// codice obbligatorio
            CmdLin[MyGlb.CMD_FORM].Index                = MyGlb.CMD_FORM;	// come alla linea precedente
            CmdLin[MyGlb.CMD_FORM].Level                = 2;				// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_FORM].InitStatus(true,true,false); // Abilitato e visibile

            //
            // Comando MENUESPORTAZ
            //
            CmdSets[MyGlb.CMDS_MENUESPORTAZ] = new ACommand();
            CmdSets[MyGlb.CMDS_MENUESPORTAZ].iGuid               = "E97542CF-2BF8-47E9-A2E8-136F0FFF2E52"; // Menù esportazione
            // This set has a form but no ToolCont, and IsToolbar is false.
            CmdSets[MyGlb.CMDS_MENUESPORTAZ].IdxForm             = MyGlb.FRM_GESTIOTRADUZ;
            CmdSets[MyGlb.CMDS_MENUESPORTAZ].Index               = MyGlb.CMDS_MENUESPORTAZ;
            CmdSets[MyGlb.CMDS_MENUESPORTAZ].InitStatus(true,true,false); // Abilitato e visibile
            CmdSets[MyGlb.CMDS_MENUESPORTAZ].SetNumCommands(2);
            CmdSets[MyGlb.CMDS_MENUESPORTAZ].Caption             = "Menù esportazione";
            CmdSets[MyGlb.CMDS_MENUESPORTAZ].ToolTip             = "";
            CmdSets[MyGlb.CMDS_MENUESPORTAZ].Level               = 1;
            CmdSets[MyGlb.CMDS_MENUESPORTAZ].IsCmdSet            = true;
            CmdSets[MyGlb.CMDS_MENUESPORTAZ].IsMenu              = false;
            CmdSets[MyGlb.CMDS_MENUESPORTAZ].IsToolbar           = false;
            CmdSets[MyGlb.CMDS_MENUESPORTAZ].ShowNames           = false;
            CmdSets[MyGlb.CMDS_MENUESPORTAZ].Code                = "MENUESPORTAZ";

            // comando : XML raggruppato
            CmdLin[MyGlb.CMD_XMLRAGGRUPPA] = new ACommand();
            CmdSets[MyGlb.CMDS_MENUESPORTAZ].AddCommand(CmdLin[MyGlb.CMD_XMLRAGGRUPPA]);
            CmdLin[MyGlb.CMD_XMLRAGGRUPPA].Parent               = CmdSets[MyGlb.CMDS_MENUESPORTAZ];
            CmdLin[MyGlb.CMD_XMLRAGGRUPPA].iGuid                = "672A0A6F-02C4-4BDD-91D4-743CE6B7A171";
            CmdLin[MyGlb.CMD_XMLRAGGRUPPA].Caption              = "XML raggruppato";
            CmdLin[MyGlb.CMD_XMLRAGGRUPPA].ToolTip              = "Esporta i dati da tradurre in XML raggruppando per stringa";
            CmdLin[MyGlb.CMD_XMLRAGGRUPPA].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_XMLRAGGRUPPA].IsMenu               = false;
            CmdLin[MyGlb.CMD_XMLRAGGRUPPA].IsToolbar            = false;
            CmdLin[MyGlb.CMD_XMLRAGGRUPPA].ShowNames            = false;
            // The same ToolName is used by the next line too, so ToolName alone does not tell the
            // two export commands apart; Code does.
            CmdLin[MyGlb.CMD_XMLRAGGRUPPA].ToolName             = "XML";
            CmdLin[MyGlb.CMD_XMLRAGGRUPPA].UseHilight           = false;
            CmdLin[MyGlb.CMD_XMLRAGGRUPPA].Code                 = "XMLRAGGRUPPA";			// codice obbligatorio
            CmdLin[MyGlb.CMD_XMLRAGGRUPPA].Index                = MyGlb.CMD_XMLRAGGRUPPA;	// come alla linea precedente
            CmdLin[MyGlb.CMD_XMLRAGGRUPPA].Level                = 2;						// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_XMLRAGGRUPPA].InitStatus(true,true,false); // Abilitato e visibile

            // comando : XML dettagliato
            CmdLin[MyGlb.CMD_XMLDETTAGLIA] = new ACommand();
            CmdSets[MyGlb.CMDS_MENUESPORTAZ].AddCommand(CmdLin[MyGlb.CMD_XMLDETTAGLIA]);
            CmdLin[MyGlb.CMD_XMLDETTAGLIA].Parent               = CmdSets[MyGlb.CMDS_MENUESPORTAZ];
            CmdLin[MyGlb.CMD_XMLDETTAGLIA].iGuid                = "DB14ED50-E230-4A95-B86C-A9A2F6EA9458";
            CmdLin[MyGlb.CMD_XMLDETTAGLIA].Caption              = "XML dettagliato";
            CmdLin[MyGlb.CMD_XMLDETTAGLIA].ToolTip              = "Esporta in XML i dati da tradurre con contesto";
            CmdLin[MyGlb.CMD_XMLDETTAGLIA].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_XMLDETTAGLIA].IsMenu               = false;
            CmdLin[MyGlb.CMD_XMLDETTAGLIA].IsToolbar            = false;
            CmdLin[MyGlb.CMD_XMLDETTAGLIA].ShowNames            = false;
            CmdLin[MyGlb.CMD_XMLDETTAGLIA].ToolName             = "XML";
            CmdLin[MyGlb.CMD_XMLDETTAGLIA].UseHilight           = false;
            CmdLin[MyGlb.CMD_XMLDETTAGLIA].Code                 = "XMLDETTAGLIA";			// codice obbligatorio
            CmdLin[MyGlb.CMD_XMLDETTAGLIA].Index                = MyGlb.CMD_XMLDETTAGLIA;	// come alla linea precedente
            CmdLin[MyGlb.CMD_XMLDETTAGLIA].Level                = 2;						// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_XMLDETTAGLIA].InitStatus(true,true,false); // Abilitato e visibile

            //
            // Comando POPUROLETREE
            //
            CmdSets[MyGlb.CMDS_POPUROLETREE] = new ACommand();
            CmdSets[MyGlb.CMDS_POPUROLETREE].iGuid               = "B9B2800A-76EE-4DC9-8B0B-1975AC4B00D1"; // Popup Roles Tree
            CmdSets[MyGlb.CMDS_POPUROLETREE].IdxForm             = MyGlb.FRM_CONFIGURUOLI;
            CmdSets[MyGlb.CMDS_POPUROLETREE].Index               = MyGlb.CMDS_POPUROLETREE;
            CmdSets[MyGlb.CMDS_POPUROLETREE].InitStatus(true,true,false); // Abilitato e visibile
            // Six lines follow, the largest set in this handler.
            CmdSets[MyGlb.CMDS_POPUROLETREE].SetNumCommands(6);
            CmdSets[MyGlb.CMDS_POPUROLETREE].Caption             = "Popup Roles Tree";
            CmdSets[MyGlb.CMDS_POPUROLETREE].ToolTip             = "Quali comandi saranno contenuti qui?";
            CmdSets[MyGlb.CMDS_POPUROLETREE].Level               = 1;
            CmdSets[MyGlb.CMDS_POPUROLETREE].IsCmdSet            = true;
            CmdSets[MyGlb.CMDS_POPUROLETREE].IsMenu              = false;
            CmdSets[MyGlb.CMDS_POPUROLETREE].IsToolbar           = false;
            CmdSets[MyGlb.CMDS_POPUROLETREE].ShowNames           = false;
            CmdSets[MyGlb.CMDS_POPUROLETREE].Code                = "POPUROLETREE";

            // comando : Elimina ruolo
            CmdLin[MyGlb.CMD_ELIMINARUOLO] = new ACommand();
            CmdSets[MyGlb.CMDS_POPUROLETREE].AddCommand(CmdLin[MyGlb.CMD_ELIMINARUOLO]);
            CmdLin[MyGlb.CMD_ELIMINARUOLO].Parent               = CmdSets[MyGlb.CMDS_POPUROLETREE];
            CmdLin[MyGlb.CMD_ELIMINARUOLO].iGuid                = "D634E44B-9251-4F31-95A8-8B407ABE0F60";
            CmdLin[MyGlb.CMD_ELIMINARUOLO].Caption              = "Elimina ruolo";
            CmdLin[MyGlb.CMD_ELIMINARUOLO].ToolTip              = "";
            CmdLin[MyGlb.CMD_ELIMINARUOLO].RequireConfirmation  = true;
            CmdLin[MyGlb.CMD_ELIMINARUOLO].IsMenu               = false;
            CmdLin[MyGlb.CMD_ELIMINARUOLO].IsToolbar            = false;
            CmdLin[MyGlb.CMD_ELIMINARUOLO].ShowNames            = false;
            CmdLin[MyGlb.CMD_ELIMINARUOLO].ToolName             = "Elimina";
            CmdLin[MyGlb.CMD_ELIMINARUOLO].UseHilight           = false;
            CmdLin[MyGlb.CMD_ELIMINARUOLO].Code                 = "ELIMINARUOLO";		// codice obbligatorio
            // Image is assigned only on the six POPUROLETREE lines. new_sm.gif and Constant.gif
            // are each shared by two of them.
            CmdLin[MyGlb.CMD_ELIMINARUOLO].Image                = "delete_sm.gif";
            CmdLin[MyGlb.CMD_ELIMINARUOLO].Index                = MyGlb.CMD_ELIMINARUOLO;	// come alla linea precedente
            CmdLin[MyGlb.CMD_ELIMINARUOLO].Level                = 2;					// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_ELIMINARUOLO].InitStatus(true,true,false); // Abilitato e visibile

            // comando : Duplica ruolo
            CmdLin[MyGlb.CMD_DUPLICARUOLO] = new ACommand();
            CmdSets[MyGlb.CMDS_POPUROLETREE].AddCommand(CmdLin[MyGlb.CMD_DUPLICARUOLO]);
            CmdLin[MyGlb.CMD_DUPLICARUOLO].Parent               = CmdSets[MyGlb.CMDS_POPUROLETREE];
            CmdLin[MyGlb.CMD_DUPLICARUOLO].iGuid                = "4E53C4D3-0755-467A-A853-01BD3AD04FE5";
            CmdLin[MyGlb.CMD_DUPLICARUOLO].Caption              = "Duplica ruolo";
            CmdLin[MyGlb.CMD_DUPLICARUOLO].ToolTip              = "";
            CmdLin[MyGlb.CMD_DUPLICARUOLO].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_DUPLICARUOLO].IsMenu               = false;
            CmdLin[MyGlb.CMD_DUPLICARUOLO].IsToolbar            = false;
            CmdLin[MyGlb.CMD_DUPLICARUOLO].ShowNames            = false;
            CmdLin[MyGlb.CMD_DUPLICARUOLO].ToolName             = "Duplica";
            CmdLin[MyGlb.CMD_DUPLICARUOLO].UseHilight           = false;
            CmdLin[MyGlb.CMD_DUPLICARUOLO].Code                 = "DUPLICARUOLO";		// codice obbligatorio
            CmdLin[MyGlb.CMD_DUPLICARUOLO].Image                = "dupl_sm.gif";
            CmdLin[MyGlb.CMD_DUPLICARUOLO].Index                = MyGlb.CMD_DUPLICARUOLO;	// come alla linea precedente
            CmdLin[MyGlb.CMD_DUPLICARUOLO].Level                = 2;					// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_DUPLICARUOLO].InitStatus(true,true,false); // Abilitato e visibile

            // comando : Aggiungi ruolo figlio
            CmdLin[MyGlb.CMD_AGGIRUOLFIGL] = new ACommand();
            CmdSets[MyGlb.CMDS_POPUROLETREE].AddCommand(CmdLin[MyGlb.CMD_AGGIRUOLFIGL]);
            CmdLin[MyGlb.CMD_AGGIRUOLFIGL].Parent               = CmdSets[MyGlb.CMDS_POPUROLETREE];
            CmdLin[MyGlb.CMD_AGGIRUOLFIGL].iGuid                = "65E15157-723D-46AC-9103-684CA04E640F";
            CmdLin[MyGlb.CMD_AGGIRUOLFIGL].Caption              = "Aggiungi ruolo figlio";
            CmdLin[MyGlb.CMD_AGGIRUOLFIGL].ToolTip              = "";
            CmdLin[MyGlb.CMD_AGGIRUOLFIGL].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_AGGIRUOLFIGL].IsMenu               = false;
            CmdLin[MyGlb.CMD_AGGIRUOLFIGL].IsToolbar            = false;
            CmdLin[MyGlb.CMD_AGGIRUOLFIGL].ShowNames            = false;
            CmdLin[MyGlb.CMD_AGGIRUOLFIGL].ToolName             = "Aggiungi";
            CmdLin[MyGlb.CMD_AGGIRUOLFIGL].UseHilight           = false;
            CmdLin[MyGlb.CMD_AGGIRUOLFIGL].Code                 = "AGGIRUOLFIGL";		// codice obbligatorio
            CmdLin[MyGlb.CMD_AGGIRUOLFIGL].Image                = "new_sm.gif";
            CmdLin[MyGlb.CMD_AGGIRUOLFIGL].Index                = MyGlb.CMD_AGGIRUOLFIGL;	// come alla linea precedente
            CmdLin[MyGlb.CMD_AGGIRUOLFIGL].Level                = 2;					// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_AGGIRUOLFIGL].InitStatus(true,true,false); // Abilitato e visibile

            // comando : Aggiungi ruolo fratello
            CmdLin[MyGlb.CMD_AGGIRUOLFRAT] = new ACommand();
            CmdSets[MyGlb.CMDS_POPUROLETREE].AddCommand(CmdLin[MyGlb.CMD_AGGIRUOLFRAT]);
            CmdLin[MyGlb.CMD_AGGIRUOLFRAT].Parent               = CmdSets[MyGlb.CMDS_POPUROLETREE];
            CmdLin[MyGlb.CMD_AGGIRUOLFRAT].iGuid                = "3BB75454-B26C-489C-A9B8-BC11F9DDA3AB";
            CmdLin[MyGlb.CMD_AGGIRUOLFRAT].Caption              = "Aggiungi ruolo fratello";
            CmdLin[MyGlb.CMD_AGGIRUOLFRAT].ToolTip              = "";
            CmdLin[MyGlb.CMD_AGGIRUOLFRAT].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_AGGIRUOLFRAT].IsMenu               = false;
            CmdLin[MyGlb.CMD_AGGIRUOLFRAT].IsToolbar            = false;
            CmdLin[MyGlb.CMD_AGGIRUOLFRAT].ShowNames            = false;
            CmdLin[MyGlb.CMD_AGGIRUOLFRAT].ToolName             = "Aggiungi";
            CmdLin[MyGlb.CMD_AGGIRUOLFRAT].UseHilight           = false;
            CmdLin[MyGlb.CMD_AGGIRUOLFRAT].Code                 = "AGGIRUOLFRAT";		// codice obbligatorio
            CmdLin[MyGlb.CMD_AGGIRUOLFRAT].Image                = "new_sm.gif";
            CmdLin[MyGlb.CMD_AGGIRUOLFRAT].Index                = MyGlb.CMD_AGGIRUOLFRAT;	// come alla linea precedente
            CmdLin[MyGlb.CMD_AGGIRUOLFRAT].Level                = 2;					// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_AGGIRUOLFRAT].InitStatus(true,true,false); // Abilitato e visibile

            // comando : Modifica valore
            CmdLin[MyGlb.CMD_MODIFIVALORE] = new ACommand();
            CmdSets[MyGlb.CMDS_POPUROLETREE].AddCommand(CmdLin[MyGlb.CMD_MODIFIVALORE]);
            CmdLin[MyGlb.CMD_MODIFIVALORE].Parent               = CmdSets[MyGlb.CMDS_POPUROLETREE];
            CmdLin[MyGlb.CMD_MODIFIVALORE].iGuid                = "8C4A6972-7CF0-49CE-B415-C28574355107";
            CmdLin[MyGlb.CMD_MODIFIVALORE].Caption              = "Modifica valore";
            CmdLin[MyGlb.CMD_MODIFIVALORE].ToolTip              = "";
            CmdLin[MyGlb.CMD_MODIFIVALORE].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_MODIFIVALORE].IsMenu               = false;
            CmdLin[MyGlb.CMD_MODIFIVALORE].IsToolbar            = false;
            CmdLin[MyGlb.CMD_MODIFIVALORE].ShowNames            = false;
            CmdLin[MyGlb.CMD_MODIFIVALORE].ToolName             = "Modifica";
            CmdLin[MyGlb.CMD_MODIFIVALORE].UseHilight           = false;
            CmdLin[MyGlb.CMD_MODIFIVALORE].Code                 = "MODIFIVALORE";		// codice obbligatorio
            CmdLin[MyGlb.CMD_MODIFIVALORE].Image                = "Constant.gif";
            CmdLin[MyGlb.CMD_MODIFIVALORE].Index                = MyGlb.CMD_MODIFIVALORE;	// come alla linea precedente
            CmdLin[MyGlb.CMD_MODIFIVALORE].Level                = 2;					// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_MODIFIVALORE].InitStatus(true,true,false); // Abilitato e visibile

            // comando : Rinomina
            CmdLin[MyGlb.CMD_RINOMINA] = new ACommand();
            CmdSets[MyGlb.CMDS_POPUROLETREE].AddCommand(CmdLin[MyGlb.CMD_RINOMINA]);
            CmdLin[MyGlb.CMD_RINOMINA].Parent               = CmdSets[MyGlb.CMDS_POPUROLETREE];
            CmdLin[MyGlb.CMD_RINOMINA].iGuid                = "B27A5751-072F-40B6-9D6B-9B534D793176";
            CmdLin[MyGlb.CMD_RINOMINA].Caption              = "Rinomina";
            CmdLin[MyGlb.CMD_RINOMINA].ToolTip              = "";
            CmdLin[MyGlb.CMD_RINOMINA].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_RINOMINA].IsMenu               = false;
            CmdLin[MyGlb.CMD_RINOMINA].IsToolbar            = false;
            CmdLin[MyGlb.CMD_RINOMINA].ShowNames            = false;
            CmdLin[MyGlb.CMD_RINOMINA].ToolName             = "Rinomina";
            CmdLin[MyGlb.CMD_RINOMINA].UseHilight           = false;
            CmdLin[MyGlb.CMD_RINOMINA].Code                 = "RINOMINA";			// codice obbligatorio
            CmdLin[MyGlb.CMD_RINOMINA].Image                = "Constant.gif";
            CmdLin[MyGlb.CMD_RINOMINA].Index                = MyGlb.CMD_RINOMINA;	// come alla linea precedente
            CmdLin[MyGlb.CMD_RINOMINA].Level                = 2;					// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_RINOMINA].InitStatus(true,true,false); // Abilitato e visibile

            //
            // Comando TOOLBAR
            //
            CmdSets[MyGlb.CMDS_TOOLBAR] = new ACommand();
            CmdSets[MyGlb.CMDS_TOOLBAR].iGuid               = "377C5572-DFB6-41C1-A20F-5E747D8AC0FD"; // Toolbar
            // This set shares FRM_CONFIGURUOLI with POPUROLETREE, so after the first merge both
            // carry the same shifted IdxForm, provided that value is above zero.
            CmdSets[MyGlb.CMDS_TOOLBAR].IdxForm             = MyGlb.FRM_CONFIGURUOLI;
            CmdSets[MyGlb.CMDS_TOOLBAR].ToolCont            = 0;
            CmdSets[MyGlb.CMDS_TOOLBAR].Index               = MyGlb.CMDS_TOOLBAR;
            CmdSets[MyGlb.CMDS_TOOLBAR].InitStatus(true,true,false); // Abilitato e visibile
            // The count of 3 matches MENUABILITAT, SOTTOMABILIT and COMANDABILIT below.
            CmdSets[MyGlb.CMDS_TOOLBAR].SetNumCommands(3);
            CmdSets[MyGlb.CMDS_TOOLBAR].Caption             = "Toolbar";
            CmdSets[MyGlb.CMDS_TOOLBAR].ToolTip             = "";
            CmdSets[MyGlb.CMDS_TOOLBAR].Level               = 1;
            CmdSets[MyGlb.CMDS_TOOLBAR].IsCmdSet            = true;
            CmdSets[MyGlb.CMDS_TOOLBAR].IsMenu              = false;
            CmdSets[MyGlb.CMDS_TOOLBAR].IsToolbar           = true;
            CmdSets[MyGlb.CMDS_TOOLBAR].ShowNames           = false;
            CmdSets[MyGlb.CMDS_TOOLBAR].Code                = "TOOLBAR";

            // comando : Menu Abilitati
            CmdLin[MyGlb.CMD_MENUABILITAT] = new ACommand();
            CmdSets[MyGlb.CMDS_TOOLBAR].AddCommand(CmdLin[MyGlb.CMD_MENUABILITAT]);
            CmdLin[MyGlb.CMD_MENUABILITAT].Parent               = CmdSets[MyGlb.CMDS_TOOLBAR];
            CmdLin[MyGlb.CMD_MENUABILITAT].iGuid                = "ACE49D97-FDB8-4F76-BBF1-2DEF93656884";
            CmdLin[MyGlb.CMD_MENUABILITAT].Caption              = "Menu Abilitati";
            CmdLin[MyGlb.CMD_MENUABILITAT].ToolTip              = "Indica se i menu nascono abilitati";
            CmdLin[MyGlb.CMD_MENUABILITAT].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_MENUABILITAT].IsMenu               = false;
            CmdLin[MyGlb.CMD_MENUABILITAT].IsToolbar            = true;
            CmdLin[MyGlb.CMD_MENUABILITAT].ShowNames            = false;
            CmdLin[MyGlb.CMD_MENUABILITAT].ToolName             = "Menu";
            CmdLin[MyGlb.CMD_MENUABILITAT].UseHilight           = false;
            CmdLin[MyGlb.CMD_MENUABILITAT].Code                 = "MENUABILITAT";			// codice obbligatorio
            CmdLin[MyGlb.CMD_MENUABILITAT].Index                = MyGlb.CMD_MENUABILITAT;	// come alla linea precedente
            CmdLin[MyGlb.CMD_MENUABILITAT].Level                = 2;						// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_MENUABILITAT].InitStatus(true,true,false); // Abilitato e visibile

            // comando : Sottomenu Abilitati
            CmdLin[MyGlb.CMD_SOTTOMABILIT] = new ACommand();
            CmdSets[MyGlb.CMDS_TOOLBAR].AddCommand(CmdLin[MyGlb.CMD_SOTTOMABILIT]);
            CmdLin[MyGlb.CMD_SOTTOMABILIT].Parent               = CmdSets[MyGlb.CMDS_TOOLBAR];
            CmdLin[MyGlb.CMD_SOTTOMABILIT].iGuid                = "EF3B121A-80AF-4368-B7E1-D82FCF9FF868";
            CmdLin[MyGlb.CMD_SOTTOMABILIT].Caption              = "Sottomenu Abilitati";
            CmdLin[MyGlb.CMD_SOTTOMABILIT].ToolTip              = "Indica se i sottomenu nascono abilitati";
            CmdLin[MyGlb.CMD_SOTTOMABILIT].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_SOTTOMABILIT].IsMenu               = false;
            CmdLin[MyGlb.CMD_SOTTOMABILIT].IsToolbar            = true;
            CmdLin[MyGlb.CMD_SOTTOMABILIT].ShowNames            = false;
            CmdLin[MyGlb.CMD_SOTTOMABILIT].ToolName             = "Sottomenu";
            CmdLin[MyGlb.CMD_SOTTOMABILIT].UseHilight           = false;
            CmdLin[MyGlb.CMD_SOTTOMABILIT].Code                 = "SOTTOMABILIT";			// codice obbligatorio
            CmdLin[MyGlb.CMD_SOTTOMABILIT].Index                = MyGlb.CMD_SOTTOMABILIT;	// come alla linea precedente
            CmdLin[MyGlb.CMD_SOTTOMABILIT].Level                = 2;						// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_SOTTOMABILIT].InitStatus(true,true,false); // Abilitato e visibile

            // comando : Comandi Abilitati
            CmdLin[MyGlb.CMD_COMANDABILIT] = new ACommand();
            CmdSets[MyGlb.CMDS_TOOLBAR].AddCommand(CmdLin[MyGlb.CMD_COMANDABILIT]);
            CmdLin[MyGlb.CMD_COMANDABILIT].Parent               = CmdSets[MyGlb.CMDS_TOOLBAR];
            CmdLin[MyGlb.CMD_COMANDABILIT].iGuid                = "21C7707A-B85E-43F6-AA82-DC304F642B52";
            CmdLin[MyGlb.CMD_COMANDABILIT].Caption              = "Comandi Abilitati";
            CmdLin[MyGlb.CMD_COMANDABILIT].ToolTip              = "Indica se i menu nascono abilitati";
            CmdLin[MyGlb.CMD_COMANDABILIT].RequireConfirmation  = false;
            CmdLin[MyGlb.CMD_COMANDABILIT].IsMenu               = false;
            CmdLin[MyGlb.CMD_COMANDABILIT].IsToolbar            = true;
            CmdLin[MyGlb.CMD_COMANDABILIT].ShowNames            = false;
            CmdLin[MyGlb.CMD_COMANDABILIT].ToolName             = "Comandi";
            CmdLin[MyGlb.CMD_COMANDABILIT].UseHilight           = false;
            CmdLin[MyGlb.CMD_COMANDABILIT].Code                 = "COMANDABILIT";			// codice obbligatorio
            CmdLin[MyGlb.CMD_COMANDABILIT].Index                = MyGlb.CMD_COMANDABILIT;	// come alla linea precedente
            CmdLin[MyGlb.CMD_COMANDABILIT].Level                = 2;						// stesso livello del suo set di comandi
            CmdLin[MyGlb.CMD_COMANDABILIT].InitStatus(true,true,false); // Abilitato e visibile

            // This is written on the WebEntryPoint passed in, the same object already handed to
            // the base constructor, and not on this handler.
            p.MenuType = 1;

            // Called last, so it runs only once every set and line is in CmdSets and CmdLin.
            ResetRoles(p);
        }

        /// <summary>
        /// Merges this handler's sets and lines into Dst, leaving slot 0 of each array unused and
        /// copying from slot 1. The first call appends after Dst's filled slots, renumbers Index,
        /// shifts positive IdxForm values and then adds the resulting offset to the matching MyGlb
        /// fields. Later calls find the offset set and copy the slots in place. FilledTo[0] tracks
        /// sets and FilledTo[1] tracks lines, so a later first-time append starts after them.
        /// </summary>
        public override void AppendTo(CmdHandler Dst)
        {
            // An empty CmdSets skips all set handling, including fixing CMDS_OFFSET, which then
            // stays -1.
            if (CmdSets.Length > 0)
            {
                // For sets this branch runs only once per process, because CMDS_OFFSET is static
                // and is set below, after the copy.
                if (CMDS_OFFSET == -1)
                {
                    // The start is the larger of Dst's length and the FilledTo[0] mark. Example: a
                    // Dst.CmdSets length of 5 and a FilledTo[0] of 3 give an iFr of 5, the first
                    // index past the existing slots 0 to 4.
                    int iFr = Math.Max(Dst.CmdSets.Length, FilledTo[0]);
                    // When both are 0, copying starts at slot 1, so slot 0 of Dst stays empty as
                    // it does in the source.
                    if (iFr == 0) iFr = 1;
                    
                    // This makes room for the CmdSets.Length - 1 entries from slot 1 onward.
                    // Example: an iFr of 5 and a CmdSets.Length of 9 resize Dst to 13, and the
                    // entries land in slots 5 to 12.
                    System.Array.Resize(ref Dst.CmdSets, iFr + CmdSets.Length - 1);
                    // The loop starts at 1, so this handler's slot 0 is never copied.
                    for (int i = 1; i < CmdSets.Length; i++)
                    {
                        ACommand c = CmdSets[i];
                        // A null slot is skipped without advancing iFr. Each later command then
                        // lands one slot lower per skipped null, and the slots left over at the
                        // end of Dst stay null.
                        if (c == null)
                            continue;
                        // Example: an IdxForm of 2 with an owner offset of 3 becomes 5. The change
                        // is made on the shared object, so this handler's copy sees it too.
                        if (c.IdxForm > 0)  // i comandi senza form associato non devono essere aggiornati
                            c.IdxForm += MainFrm.CompOwner.iFrmOffs.intValue();
                        // Index is overwritten on the very object this handler still holds, which
                        // is why CmdSets[1].Index below already reads the destination slot.
                        c.Index = iFr;
                        // The post-increment stores at iFr and then moves on to the next free
                        // slot.
                        Dst.CmdSets[iFr++] = c;
                    }
                }
                else
                {
                    // riscrive i comandi nell'array iniziale
                    System.Array.Resize(ref Dst.CmdSets, Math.Max(CmdSets.Length, Dst.CmdSets.Length));
                    // If this instance was constructed after the first merge, its constructor used
                    // the shifted MyGlb fields, so its sets already sit from CMDS_OFFSET + 1
                    // onward. They are copied to the same slots with no renumbering and no form
                    // shift. Example: an offset of 4 and a length of 13 copy slots 5 to 12. If
                    // CmdSets.Length is below CMDS_OFFSET + 1, the count is negative and
                    // Array.Copy throws.
                    Array.Copy(CmdSets, (CMDS_OFFSET + 1), Dst.CmdSets, (CMDS_OFFSET + 1), CmdSets.Length - (CMDS_OFFSET + 1));
                }

                // This is the high-water mark for sets, kept as the larger of Dst's new length and
                // the previous mark. It includes any null tail left by skipped entries.
                FilledTo[0] = Math.Max(Dst.CmdSets.Length, FilledTo[0]);

                // The offset is still -1 here only on the call that has just renumbered. This
                // guard keeps the reflection pass below from running twice, which would add the
                // offset to the MyGlb fields a second time.
                if (CMDS_OFFSET == -1)
                {
                    // CmdSets[1] now holds its destination slot, so the offset is that slot minus
                    // 1: 5 - 1 = 4 in the example above. Slot 1 must hold a command at this point.
                    CMDS_OFFSET = CmdSets[1].Index - 1;

                    // adegua campi const del type del comp
                    string ns = MainFrm.CompNameSpace != null ? MainFrm.CompNameSpace + "." : "";
                    // MyGlb is looked up by name in the executing assembly, under
                    // MainFrm.CompNameSpace when that is set and in the root namespace otherwise,
                    // and only its public fields are visited. If the name does not resolve,
                    // GetType returns null and the GetFields call fails.
                    foreach (System.Reflection.FieldInfo fi in System.Reflection.Assembly.GetExecutingAssembly().GetType(ns + "MyGlb").GetFields())
                    {
                        // Every public field whose name starts with CMDS_, plus MAX_COMMAND_SETS,
                        // is raised by the offset: a field holding 1 becomes 5 when the offset is
                        // 4. The fields must be static ints and not literal constants, because
                        // GetValue(null) reads a static, the cast unboxes an int, and SetValue
                        // cannot write a const. CMD_ fields are not touched here, because CMDS_
                        // and CMD_ differ at the fourth character.
                        if (fi.Name.StartsWith("CMDS_") || fi.Name.Equals("MAX_COMMAND_SETS"))
                            fi.SetValue(null, (int)fi.GetValue(null) + CMDS_OFFSET);
                    }
                }
            }

            // The same procedure runs for command lines, using FilledTo[1], CMD_OFFSET and the
            // CMD_ fields. It runs whether or not CmdSets was empty.
            if (CmdLin.Length > 0)
            {
                // For lines this branch runs only once per process, independently of the set
                // branch above.
                if (CMD_OFFSET == -1)
                {
                    // Example: a Dst.CmdLin length of 21 and a FilledTo[1] of 0 give an iFr of 21.
                    int iFr = Math.Max(Dst.CmdLin.Length, FilledTo[1]);
                    if (iFr == 0) iFr = 1;

                    // Example: an iFr of 21 and a CmdLin.Length of 24 resize Dst to 21 + 24 - 1 =
                    // 44, and the lines land in slots 21 to 43.
                    System.Array.Resize(ref Dst.CmdLin, iFr + CmdLin.Length - 1);
                    for (int i = 1; i < CmdLin.Length; i++)
                    {
                        ACommand c = CmdLin[i];
                        // Nulls are skipped as for sets, and each later line moves down one slot
                        // per null.
                        if (c == null)
                            continue;
                        // The constructor never assigns IdxForm on a line, so any positive IdxForm
                        // shifted here does not come from this constructor.
                        if (c.IdxForm > 0)  // i comandi senza form associato non devono essere aggiornati
                            c.IdxForm += MainFrm.CompOwner.iFrmOffs.intValue();
                        // As for sets, the new slot is written on the shared object, and
                        // CmdLin[1].Index is read from it below.
                        c.Index = iFr;
                        Dst.CmdLin[iFr++] = c;
                    }
                }
                else
                {
                    // riscrive i comandi nell'array iniziale
                    System.Array.Resize(ref Dst.CmdLin, Math.Max(CmdLin.Length, Dst.CmdLin.Length));
                    // Lines built after the first merge already sit from CMD_OFFSET + 1 onward,
                    // because their slots came from the shifted CMD_ fields, so they are copied in
                    // place. Example: an offset of 20 and a length of 44 copy slots 21 to 43.
                    Array.Copy(CmdLin, (CMD_OFFSET + 1), Dst.CmdLin, (CMD_OFFSET + 1), CmdLin.Length - (CMD_OFFSET + 1));
                }

                // This is the high-water mark for lines, kept the same way as FilledTo[0] for
                // sets.
                FilledTo[1] = Math.Max(Dst.CmdLin.Length, FilledTo[1]);

                if (CMD_OFFSET == -1)
                {
                    // From the example above, the first line landed in slot 21, so CMD_OFFSET
                    // becomes 20. Slot 1 of CmdLin must hold a line here.
                    CMD_OFFSET = CmdLin[1].Index - 1;

                    // adegua campi const del type del comp
                    string ns = MainFrm.CompNameSpace != null ? MainFrm.CompNameSpace + "." : "";
                    // MyGlb is resolved by name again, with the same namespace rule as for sets.
                    // The same type is read a second time, now for the line fields.
                    foreach (System.Reflection.FieldInfo fi in System.Reflection.Assembly.GetExecutingAssembly().GetType(ns + "MyGlb").GetFields())
                    {
                        // Every public field whose name starts with CMD_, plus MAX_COMMANDS, which
                        // does not carry that prefix and so is named explicitly, is raised by
                        // CMD_OFFSET. Example: a field holding 3 becomes 23 when the offset is 20.
                        if (fi.Name.StartsWith("CMD_") || fi.Name.Equals("MAX_COMMANDS"))
                            fi.SetValue(null, (int)fi.GetValue(null) + CMD_OFFSET);
                    }
                }
            }

        }
    }
}
