/*
 * Declares plain data holders and constants shared by the rest of the program. Most classes hold
 * public fields and no logic. The one exception is the cFluidPP copy constructor, which copies
 * fields by reflection. Constants cover sentinel values, file and folder names, and sort strings.
 * The enums give fixed integer codes, and cMyGlobals gathers settings, warning lists, fluid tables
 * and a database connection in one object.
 */
namespace clDeclare
{
	/// <summary>
	/// Only public fields with no initialisers, so a new instance has every number at zero.
	/// </summary>
	public class cBrineData
	{
		public double Ti;
		public double To;
		public double VFR;
		public long lngCode;
		public float flConc;
		public double Vs;
		public double REs;
		public double NPasses;
	}

    public class CCoefficients
	{
		/// <summary>
		/// Every term starts as flUNDEF widened from float to double, so a coefficient still
		/// equal to cDeclConst.flUNDEF has not been set. Comparing against the literal -1e+35 as
		/// a double would not match.
		/// </summary>
		public double zero = cDeclConst.flUNDEF;
		public double first = cDeclConst.flUNDEF;
		public double second = cDeclConst.flUNDEF;
		public double third = cDeclConst.flUNDEF;
		public double fourth = cDeclConst.flUNDEF;
		public double fifth = cDeclConst.flUNDEF;
		public double sixth = cDeclConst.flUNDEF;
	}

    public class cDeclConst
	{
		/// <summary>
		/// Integer sentinel, separate from the float sentinel flUNDEF used by CCoefficients.
		/// </summary>
		public const int iNOT_VALID_VALUE = -999;
		public const int iOTHERFLUID = 9999;
		public const float flUNDEF = -1e+35f;
		public const float Gravity = 9.80665f;
		public const long lngCustomError = 500000L;
		public const int piDLLsystem = 0;
		public const short shSide1 = 1;
		public const short shSide2 = 2;

		public const string sELLETEC = "ELLETEC";
		public const string sGETALL = "%";
		public const string sALL = "-- ALL --";
		public const string sWARNING = "Warning!";
		/// <summary>
		/// Each folder name ends in an escaped backslash, so a file name can be appended directly:
		/// sFOLD_DATA + sFILE_RD gives data\stpgm_rd.dat. sFOLD_ASEREP is empty, so appending it
		/// leaves a path unchanged.
		/// </summary>
		public const string sFOLD_DATA = "data\\";
		public const string sFOLD_JOB = "jobs\\";
		public const string sFOLD_PPLIB = "pplib\\";
		public const string sFOLD_PPFLUIDS = "fluids\\";
		public const string sFOLD_ASEREP = "";
		public const string sFOLD_APPFLUIDS = "App_Data\\Aserep\\";
		public const string sFILE_RD = "stpgm_rd.dat";
		public const string sFILE_E_BRINE = "b_eva.dat";
		public const string sFILE_E_DISTC = "e_distc.dat";
		public const string sFILE_E_OILC = "e_oilc.dat";
		public const string sFILE_E_REF = "r_eva.dat";
		public const string sFILE_DB = "stgen.mdb";
		public const string sFILE_SYS_DB = "stgen.mdw";
		public const string sFILE_UNITSYSTEMS = "UnitSystems.dat";
		public const string sFILE_ECHK = "echk.dat";
		public const string sFILE_ECHK_SQD = "echk_SQD.dat";

		/// <summary>
		/// Joining a column and a direction with a space gives a sort expression such as
		/// "DISTR_CODE ASC".
		/// </summary>
		public const string strDTDESC = "DESC";
		public const string strDTASC = "ASC";
        public const string strDTdSortCol = "DISTR_CODE";
        public const string strDTtlSortCol = "LT";
        public const string strDTshSortCol = "DEXT";
  }

    public class CDeclEnum
    {
        /// <summary>
        /// The values are explicit and not contiguous. Casting an integer to eREF never fails:
        /// (eREF)48 is NH3, but (eREF)82 yields an unnamed value, which only Enum.IsDefined
        /// detects.
        /// </summary>
        public enum eREF
		{
			NH3 = 48,
			N13a = 5132,
			R22 = 79,
			R134a = 81,
			R404A = 1001,
			R407C = 1004,
			R507 = 1007,
			R502 = 80,
			R410A = 1005,
			R1234yf = 5117,
			R1234zeE = 5118,
			R407F = 5130,
			R450A = 5136,
			R1233zdE = 5141,
			R513A = 5140,
			R515B = 5158,
			R245fa = 5127,
			R417A = 5023,
			R427A = 5037,
			R449A = 5135,
			R448A = 5142,
			R454A = 5144,
			R454C = 5146,
			R455A = 5147,
			DR5 = 5131,
			R422D = 5134,
			R452A = 5137,
			R452B = 5143,
			R442A = 5133,
			R454B = 5145
		}

        /// <summary>
        /// There are no explicit values, so Info is 0, Critical 1, CriticalQuestion 2 and Question
        /// 3. Reordering the members changes any stored number.
        /// </summary>
        public enum eMsgType
        {
            Info,
            Critical,
            CriticalQuestion,
            Question
        }
    }

    /// <summary>
    /// The levels rise from NoErr at -1 to ErrToStop at 2, so they can be compared numerically.
    /// NoErr sits below Warn.
    /// </summary>
    public class CErrLevel
	{
		public const int NoErr = -1;
		public const int Warn = 0;
		public const int Err1Model = 1;
		public const int ErrToStop = 2;
	}

    /// <summary>
    /// Every field is a value type (double, with lngCode a long), so the copy constructor yields an
    /// instance independent of its source.
    /// </summary>
    public class cFluidPP
    {
        public long lngCode;
        public double Glide;
        public double Freeze;
        public double MW;
        public double Pc;
        public double Tc;
        public double Pcrt;
        public double Tcrt;
        public double TdewMax;
        public double dewT;
        public double dewROV;
        public double dewCPV;
        public double dewCTV;
        public double dewMUV;
        public double dewH;
        public double bubT;
        public double bubROL;
        public double bubCPL;
        public double bubCTL;
        public double bubMUL;
        public double bubH;
        public double bubTES;
        public double Pi;
        public double PVM;
        public double Pev;
        public double Xi;
        public double Pstart;
        public double Tstart;
        public double Xstart;
        public double Hi;
        public double Ti;
        public double Po;
        public double To;
        public double stROV;
        public double stMUV;
        public double stCPV;
        public double stCTV;
        public double stROL;
        public double stMUL;
        public double stCPL;
        public double stCTL;
        public double stTES;
        public double shROV;
        public double shMUV;
        public double shCPV;
        public double shCTV;
        public double shH;
        public double shuROV;
        public double shuMUV;
        public double shuCPV;
        public double shuCTV;
        public double shuH;
        public double Poch;
        public double TochD;
        public double Pot;
        public double Tot;
        public double TotD;
        public double PevReal;
        public double TDewReal;
        public double Pdi;
        public double Tdi;
        public double Xdi;
        public double Pci;
        public double Tci;
        public double Xci;
        public double scROL;
        public double scCPL;
        public double scCTL;
        public double scMUL;
        public double scH;
        public double scTES;
        public double LH;
        public double ROL;
        public double MUL;
        public double CPL;
        public double CTL;
        public double TES;
        public double ROLw;
        public double MULw;
        public double CPLw;
        public double CTLw;
        public double TESw;

        public cFluidPP() { }
        /// <summary>
        /// GetFields() with no flags returns only public fields, and all of these are public
        /// instance fields, so each one is copied. A private field added later would be skipped.
        /// Because typeof(cFluidPP) is fixed, fields of a derived class are not copied. A null
        /// origin makes GetValue throw.
        /// </summary>
        public cFluidPP(cFluidPP origin)
        {
            foreach (var f in typeof(cFluidPP).GetFields())
            {
                f.SetValue(this, f.GetValue(origin));
            }
        }
    }

	public class cFluids
	{
		public string sName;
		public float flCode;
		public short iConc;
		public float flMin;
		public float flMax;
	}

	public class cMyGlobalResults
	{
		/// <summary>
		/// Unlike the arrays in cMyGlobals, this starts null.
		/// </summary>
		public float[] flOUT;
	}

    public class cMyGlobals
    {
		public bool boDevPC;
		public bool boRDEnabled;

        /// <summary>
        /// Declaring the nested class creates no instance, so PgmInfo is null until assigned.
        /// </summary>
        public ProgramInfo PgmInfo;
		public class ProgramInfo
        {
			public string sPgmName;
			public string sPgmVersion;
			public string sPgmRelDate;
        }

		public string sExePath;
		public string sDecSep;
		public int iDecSepAscii;
		public string sDecSepForbid;

        /// <summary>
        /// Null until assigned; nothing here opens or closes it.
        /// </summary>
        public System.Data.OleDb.OleDbConnection dbCN;

        public long lngAll;
		public int iUNIT;
		public int iPVER;
		public int iApp;

		/// <summary>
		/// These start as empty arrays rather than null, so Length and foreach work before any
		/// entry exists. Adding an entry means replacing the array, for example with Array.Resize.
		/// </summary>
		public string[] sCoWarn = new string[0];
		public string[] sDesWarn = new string[0];
		public string[] sEvaWarn = new string[0];
		public string[] sFlEvWarn = new string[0];

		public cFluids[] E_REF = new cFluids[0];
		public cFluids[] E_BRINE = new cFluids[0];
		public float[] flEvapCheck = new float[0];
		public float[] flCondHPCheck = new float[0];

		/// <summary>
		/// Created eagerly, so each cMyGlobals has its own CMyApplications with every field at
		/// zero.
		/// </summary>
		public CMyApplications MyApp = new CMyApplications();
	}

    public class CCFCoeff
    {
        /// <summary>
        /// Four separate arrays, each starting empty; nothing here keeps their lengths equal.
        /// </summary>
        public double[] Dist = new double[0];
		public double[] GRef = new double[0];
		public double[] Theo = new double[0];
		public double[] X = new double[0];
	}

    /// <summary>
    /// Each property value sits beside a string naming its unit. boOK starts false.
    /// </summary>
    public class cOtherFluids
    {
        public string sName;
        public bool boOK;
        public float flDensity;
        public string sDensity_UM;
        public float flSpHeat;
        public string sSpHeat_UM;
        public float flThCond;
        public string sThCond_UM;
        public float flViscosity;
        public string sViscosity_UM;
        public float flFPoint;
        public string sFPoint_UM;
    }

    public class cRefData
    {
        public double Tdew;
        public double Tbub;
        public double DTsuph;
        public double DTsubc;
        public double TCbub;
        public double TCdew;
        public double Xi;
        public long lngCode;
        public double Pev;
        public double DPvap;
        public double DPsuph;
        public double Hi;
        public double LH;
        /// <summary>
        /// Two fields declared in one statement.
        /// </summary>
        public double Hdew, Hbub;
        public double NPasses;
    }

	/// <summary>
	/// Plain int fields, all zero on a new instance.
	/// </summary>
	public class CMyApplications
	{
		public int iCondenser;
		public int iEvaporator;
		public int iCondenserHP;
		public int iFloodedEvap;
		public int iGasCooler;
        public int iOilCoooler;
	}
}
