using System;

namespace com.obrivia.components.ColorPickerComp
{
	/// <summary>
	/// In-memory database numbers of the ColorPicker component (part 002), used by
	/// ColorPicker.Init_TBL_PARAMETRI, Init_PQRY_PARAMETRI1 and COLORPICKER_PARAMETRI1. Tables,
	/// queries and recordsets share one running sequence (0 is the temporary recordset); fields restart at 0 inside their owner. The query's fields
	/// (PQSL_) follow the order in which COLORPICKER_PARAMETRI1 links them (positions 0-7).
	/// </summary>
	public class IMDBDef1
	{
		public IMDBDef1()
		{
		}

		public static int TMP_RECORDSET 		/* TYPE:RECORDSET DEFNAME:tmp_recordset */ = 0;
		public static int TBL_PARAMETRI 		/* TYPE:TABLE DEFNAME:Parametri */ = 1;
		public static int FLD_PARAMETRI_ROSSNOMEOGGE 		/* TYPE:FIELD */ = 0;
		public static int FLD_PARAMETRI_VERDNOMEOGGE 		/* TYPE:FIELD */ = 1;
		public static int FLD_PARAMETRI_BLUNOMEOGGET 		/* TYPE:FIELD */ = 2;
		public static int FLD_PARAMETRI_TONANOMEOGGE 		/* TYPE:FIELD */ = 3;
		public static int FLD_PARAMETRI_SATUNOMEOGGE 		/* TYPE:FIELD */ = 4;
		public static int FLD_PARAMETRI_LUMINOMEOGGE 		/* TYPE:FIELD */ = 5;
		public static int FLD_PARAMETRI_COLOEXNOMOGG 		/* TYPE:FIELD */ = 6;
		public static int FLD_PARAMETRI_COLONOMEOGGE 		/* TYPE:FIELD */ = 7;
		public static int FLD_PARAMETRI_TRASNOMEOGGE 		/* TYPE:FIELD */ = 8;
		public static int PQRY_PARAMETRI1 		/* TYPE:PQUERY DEFNAME:pqry_parametri1 */ = 2;
		public static int PQRY_PARAMETRI1_RS 		/* TYPE:RECORDSET */ = 3;
		public static int PQSL_PARAMETRI1_ROSSNOMEOGGE 		/* TYPE:FIELD */ = 0;
		public static int PQSL_PARAMETRI1_VERDNOMEOGGE 		/* TYPE:FIELD */ = 1;
		public static int PQSL_PARAMETRI1_BLUNOMEOGGET 		/* TYPE:FIELD */ = 2;
		public static int PQSL_PARAMETRI1_SATUNOMEOGGE 		/* TYPE:FIELD */ = 3;
		public static int PQSL_PARAMETRI1_LUMINOMEOGGE 		/* TYPE:FIELD */ = 4;
		public static int PQSL_PARAMETRI1_TONANOMEOGGE 		/* TYPE:FIELD */ = 5;
		public static int PQSL_PARAMETRI1_COLOEXNOMOGG 		/* TYPE:FIELD */ = 6;
		public static int PQSL_PARAMETRI1_TRASNOMEOGGE 		/* TYPE:FIELD */ = 7;
		/// <summary>Number of tables (TMP_RECORDSET to PQRY_PARAMETRI1_RS): the component's IMDB size.</summary>
		public static int MAX_TABLES = 4;
	}
}
