/*
 * Holds the component's numeric identifiers as static integers: compile-time VIS_ constants
 * counted by MAX_VISATTR, and mutable FRM_, CMDS_, CMD_ and TIM_ values, each group closed by a
 * MAX_ count. ShiftFrmConst is the only code here that changes any of them. On its first effective
 * call it uses reflection to add one offset to every public field whose name starts with FRM_.
 * Code that reads FRM_ values after that call sees the shifted numbers, not 1 to 13.
 */
using System;
using System.Reflection;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
    public class MyGlb : Glb
    {
        /// <summary>
        /// Offset already applied to the FRM_ fields; zero means no shift has been made yet. Being
        /// private, it is not returned by the parameterless GetFields call below, so it never
        /// shifts itself.
        /// </summary>
        static int FRM_OFFSET = 0;
        /// <summary>
        /// Declared const, so these values are fixed at compile time and cannot be set through
        /// reflection; ShiftFrmConst also skips them by name.
        /// </summary>
        public const int    VIS_DEFAPANESTYL 	=  1;
        public const int    VIS_PRIMAKEYFIEL 	=  2;
        public const int    VIS_FOREIKEYFIEL 	=  3;
        public const int    VIS_BLOCKEFIELDS 	=  4;
        public const int    VIS_LOOKUPFIELDS 	=  5;
        public const int    VIS_NONNULLAFIEL 	=  6;
        public const int    VIS_LABELFIELD   	=  7;
        public const int    VIS_HYPERLIFIELD	=  8;
        public const int    VIS_IMAGEFIELD   	=  9;
        public const int    VIS_COMMANBUTTO1	= 10;
        public const int    VIS_CHECKSTYLE   	= 11;
        public const int    VIS_PASSWORSTYLE 	= 12;
        public const int    VIS_RADIOSTYLE   	= 13;
        public const int    VIS_NORMALFIELDS 	= 14;
        public const int    VIS_IMAGEBUTTONS 	= 15;
        public const int    VIS_SOLOICONCLIC	= 16;
        public const int    VIS_SOLOICOCLICX	= 17;
        public const int    VIS_SOLICOCLNOBR	= 18;
        public const int    VIS_HTMLEDITSTYL 	= 19;
        public const int    VIS_PROPERTSTYLE 	= 20;
        public const int    VIS_PROPERTYBOLD 	= 21;
        public const int    VIS_HTML         	= 22;
        public const int    VIS_BORDATO      	= 23;
        public const int    VIS_MESSAGGI     	= 24;
        public const int    VIS_TAHOMA       	= 25;
        public const int    VIS_DEFAREPOSTYL 	= 26;
        public const int    VIS_COMMANBUTTON 	= 27;
        public const int    VIS_HYPERLINK    	= 28;
        public const int    VIS_BOXBORDATE   	= 29;
        public const int    VIS_BOXMASTRO    	= 30;
        public const int    VIS_SEZIONI      	= 31;
        public const int    VIS_BOXINTESTAZI 	= 32;
        public const int    VIS_INTESTSELEZI 	= 33;
        public const int    VIS_CELLADISABIL 	= 34;
        public const int    VIS_BOXBORDASELE 	= 35;
        public const int    VIS_BOXBORSELCLI 	= 36;
        public const int    VIS_BOXBORDACLIC 	= 37;
        public const int    VIS_BORDINFEGRIG 	= 38;
        public const int    VIS_DEFAMOBISTYL 	= 39;
        public const int    VIS_PRIKEYFIEMOB	= 40;
        public const int    VIS_FORKEYFIEMOB	= 41;
        public const int    VIS_BLOCKFIELMOB	= 42;
        public const int    VIS_LOOKUFIELMOB	= 43;
        public const int    VIS_NONNULFIEMOB	= 44;
        public const int    VIS_LABELFIELMOB	= 45;
        public const int    VIS_HYPERFIELMOB	= 46;
        public const int    VIS_IMAGEFIELMOB	= 47;
        public const int    VIS_COMMABUTTMOB	= 48;
        public const int    VIS_CHECKSTYLMOB	= 49;
        public const int    VIS_PASSWSTYLMOB	= 50;
        public const int    VIS_RADIOSTYLMOB	= 51;
        public const int    VIS_NORMAFIELMOB	= 52;
        public const int    VIS_HTMEDISTYMOB	= 53;
        public const int    VIS_VISUSTYLVUO1	= 54;
        public const int    VIS_VISUSTYLVUOT	= 55;
        public const int    VIS_SIMPLICITY   	= 56;
        public const int    VIS_CASUAL       	= 57;
        public const int    VIS_SEATTLE      	= 58;
        public const int    VIS_ZEN          	= 59;
        public const int    VIS_BOOTSTRAP    	= 60;
        public const int    VIS_IONIC        	= 61;
        public const int    VIS_BOOTSTRAPZEN 	= 62;
        /// <summary>
        /// Equals the highest VIS_ value, so VIS_ numbers run from 1 to 62 with no gaps.
        /// </summary>
        public const int    MAX_VISATTR      	= 62;

        /// <summary>
        /// Static rather than const, which is what lets ShiftFrmConst rewrite them at runtime
        /// through FieldInfo.SetValue.
        /// </summary>
        public static int    FRM_DESIGNER	        =  1;
        public static int    FRM_PROPERTIES	        =  2;
        public static int    FRM_SCEGLICONFIG	    =  3;
        public static int    FRM_MASTROEDITOR	    =  4;
        public static int    FRM_REPORTEDITOR	    =  5;
        public static int    FRM_PANELEDITOR	    =  6;
        public static int    FRM_VISUSTYLEDIT	    =  7;
        public static int    FRM_GESTIOTRADUZ	    =  8;
        public static int    FRM_SCELTALINGUA	    =  9;
        public static int    FRM_TRADUZAUTOMA	    = 10;
        public static int    FRM_DETTAGTRADUZ	    = 11;
        public static int    FRM_IMPORTAXML	        = 12;
        public static int    FRM_CONFIGURUOLI	    = 13;
        /// <summary>
        /// Starts with MAX_, not FRM_, so it stays 13 after the shift and remains a count rather
        /// than a form number.
        /// </summary>
        public static int    MAX_FORMS              = 13;

        /// <summary>
        /// CMDS_, CMD_ and TIM_ values are never touched by ShiftFrmConst; each group runs from 1
        /// up to its MAX_ count.
        /// </summary>
        public static int	 CMDS_TOOLBAR          =  1;
        public static int	 CMDS_POPUROLETREE     =  2;
        public static int	 CMDS_MENUESPORTAZ     =  3;
        public static int	 CMDS_BOOKTOOLBAR      =  4;
        public static int	 CMDS_TOOLBARMASTR     =  5;
        public static int	 CMDS_PROPERTOOLBA     =  6;
        public static int	 CMDS_TOOLBARFORM      =  7;
        public static int	 CMDS_MENUCOMPONEN     =  8;
        public static int    MAX_COMMAND_SETS      =  8;

        public static int	 CMD_CAMBIACONFIG      =  1;
        public static int	 CMD_MOSTRAPROPRI      =  2;
        public static int	 CMD_SALVA             =  3;
        public static int	 CMD_ANNULLA           =  4;
        public static int	 CMD_SVUOTACONFIG      =  5;
        public static int	 CMD_CLEAR             =  6;
        public static int	 CMD_PRINT             =  7;
        public static int	 CMD_LIST              =  8;
        public static int	 CMD_FORM              =  9;
        public static int	 CMD_XMLRAGGRUPPA      = 10;
        public static int	 CMD_XMLDETTAGLIA      = 11;
        public static int	 CMD_ELIMINARUOLO      = 12;
        public static int	 CMD_DUPLICARUOLO      = 13;
        public static int	 CMD_AGGIRUOLFIGL      = 14;
        public static int	 CMD_AGGIRUOLFRAT      = 15;
        public static int	 CMD_MODIFIVALORE      = 16;
        public static int	 CMD_RINOMINA          = 17;
        public static int	 CMD_MENUABILITAT      = 18;
        public static int	 CMD_SOTTOMABILIT      = 19;
        public static int	 CMD_COMANDABILIT      = 20;
        public static int	 CMD_DESIGNER		   = 21;
        public static int	 CMD_TRADUZIONE		   = 22;
        public static int	 CMD_PROFILAZIONE	   = 23;
        public static int     MAX_COMMANDS         = 23;

        /// <summary>
        /// Zero: no indicator numbers are defined in this class.
        /// </summary>
        public static int     MAX_INDICATORS  	  = 0;

        public static int    TIM_TIMERTRADUZI     =  1;
        public static int    MAX_TIMERS      	  =  1;

        /// <summary>
        /// Adds frmOfs once to every public FRM_ field. Example: with frmOfs 20, FRM_DESIGNER goes
        /// from 1 to 21 and FRM_CONFIGURUOLI from 13 to 33, while MAX_FORMS stays 13.
        /// </summary>
        public static void ShiftFrmConst(int frmOfs, WebEntryPoint w)
        {
            // The static fields are shared, so without this guard a second call would add the
            // offset again. If frmOfs is 0 the guard stays open and a later call can still apply
            // its own offset.
            if (FRM_OFFSET == 0)
            {
                FRM_OFFSET += frmOfs;
                // When CompNameSpace is null the type is looked up by the bare name MyGlb.
                String ns = w.CompNameSpace != null ? w.CompNameSpace + "." : "";
                Type t = Assembly.GetExecutingAssembly().GetType(ns + "MyGlb");
                foreach (FieldInfo f in t.GetFields())
                {
                    if (f.Name.StartsWith("FRM_"))
                    {
                        // The null target reads and writes the static field; the int cast holds
                        // because every public FRM_ field here is an int.
                        f.SetValue(null, (int)f.GetValue(null) + FRM_OFFSET);
                    }
                }
            }
        }

    }
}
