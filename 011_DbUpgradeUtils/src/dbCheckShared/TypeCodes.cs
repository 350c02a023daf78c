/*
 * Gives the table definitions numeric column type codes. SqltCodes holds the base values, and most
 * other classes and enums here assign their members from those constants. So a type written under
 * any alias name compares equal to the same SqltCodes number: DB_TYPE.LONGINT, FieldType.T_INTEGER
 * and eColType.SignedInteger all equal SQLT_NUM (2). ClsOO4HDODef's flags, di_dec's precisions,
 * EnumCOL, EnumIndex and lDecimals hold plain numbers, not type codes, so they must not be
 * compared with the codes.
 */
namespace DbUpgradeUtils.dbCheckShared
{
    /// <summary>
    /// The column type codes of the table definitions: Oracle external type codes (SQLT), the
    /// same codes that the database check gives the columns it reads from the data dictionary.
    /// </summary>
    public static class SqltCodes
    {
        /// <summary>
        /// Zero is also default(int), so an int code field that was never assigned reads as
        /// SQLT_UNKNOWN.
        /// </summary>
        public const int SQLT_UNKNOWN = 0;
        public const int SQLT_CHR = 1;
        public const int SQLT_NUM = 2;
        public const int SQLT_LNG = 8;
        public const int SQLT_DAT = 12;
        public const int SQLT_LBI = 24;
        public const int SQLT_AFC = 96;
        public const int SQLT_CLOB = 112;
        public const int SQLT_BLOB = 113;
        /// <summary>
        /// These are public const, so their values are compiled into every assembly that reads
        /// them. A changed value reaches another assembly only after that assembly is rebuilt.
        /// </summary>
        public const int SQLT_BFILE = 114;
    }

    // The names under which the table definitions of the releases write those codes. Each value
    // is the number that the sibling releases write for the same table and column.
    public static class AnsiToOODataType
    {
        public const int BLOB = SqltCodes.SQLT_BLOB;
        public const int CHARACTER = SqltCodes.SQLT_CHR;
        public const int DATE = SqltCodes.SQLT_DAT;
        public const int INTEGER = SqltCodes.SQLT_NUM;
    }

    /// <summary>
    /// The members are int constants, so they can serve directly as case labels in a switch on a
    /// raw code. The enum-based sets below need a cast to or from int for the same use.
    /// </summary>
    public static class DBColType
    {
        public const int COLTYPE_BINARY = SqltCodes.SQLT_BLOB;
        public const int COLTYPE_INT = SqltCodes.SQLT_NUM;
        public const int COLTYPE_LONGVARCHAR = SqltCodes.SQLT_AFC;
        public const int COLTYPE_STRING = SqltCodes.SQLT_CHR;
        public const int COLTYPE_WSTR = SqltCodes.SQLT_DAT;
    }

    public static class DB_TYPE
    {
        public const int CHARSTR = SqltCodes.SQLT_AFC;
        public const int DATE = SqltCodes.SQLT_DAT;
        public const int LONGINT = SqltCodes.SQLT_NUM;
        public const int TINYSTR = SqltCodes.SQLT_CHR;
    }

    /// <summary>
    /// Each value here belongs to two members, for example OO4OT_CSTB_S and SQL_CHAR are both 96. A
    /// code cast back to DataType cannot tell which name was written, and ToString may return
    /// either one.
    /// </summary>
    public enum DataType
    {
        OO4OT_CSTBDATE = SqltCodes.SQLT_DAT,
        OO4OT_CSTB_S = SqltCodes.SQLT_AFC,
        OO4OT_NUM = SqltCodes.SQLT_NUM,
        OO4OT_RTXT = SqltCodes.SQLT_CHR,
        SQL_CHAR = SqltCodes.SQLT_AFC,
        SQL_DOUBLE = SqltCodes.SQLT_NUM,
        SQL_TIMESTAMP = SqltCodes.SQLT_DAT,
        SQL_VARCHAR = SqltCodes.SQLT_CHR,
    }

    public static class DbType2i
    {
        public const int CR_BSTRING = SqltCodes.SQLT_AFC;
        public const int CR_CSTRING = SqltCodes.SQLT_CHR;
        public const int CR_INT = SqltCodes.SQLT_NUM;
    }

    public enum EColumnType
    {
        oocBLOB = SqltCodes.SQLT_BLOB,
        oocCHARSTRING = SqltCodes.SQLT_CHR,
        oocCLOB = SqltCodes.SQLT_CLOB,
        oocINTEGER = SqltCodes.SQLT_NUM,
        /// <summary>
        /// This member is 0, the default of any enum, so default(EColumnType) or an unset field of
        /// this type reads as oocTIMESTAMP.
        /// </summary>
        oocTIMESTAMP = SqltCodes.SQLT_UNKNOWN,
        oocUNICODECHARSTRING = SqltCodes.SQLT_AFC,
    }

    public enum FieldType
    {
        T_CHARACTER = SqltCodes.SQLT_AFC,
        T_DATE = SqltCodes.SQLT_DAT,
        T_INTEGER = SqltCodes.SQLT_NUM,
        T_STRING = SqltCodes.SQLT_CHR,
    }

    public enum MdOO4Otype
    {
        otCounter = SqltCodes.SQLT_DAT,
        otInteger = SqltCodes.SQLT_NUM,
        otString = SqltCodes.SQLT_CHR,
        otStringPtrs = SqltCodes.SQLT_BLOB,
        otText = SqltCodes.SQLT_AFC,
    }

    public static class ClsOO4HDODef
    {
        public const int NEW_OODBTYP_INT4 = SqltCodes.SQLT_NUM;
        public const int NEW_OODBTYP_STRING = SqltCodes.SQLT_AFC;
        public const int NEW_OODBTYP_TYPED_STRING = SqltCodes.SQLT_CHR;
        /// <summary>
        /// qFALSE and qTRUE are flag values, not type codes. qTRUE (1) equals SQLT_CHR, so a flag
        /// compared with a type code matches without any error.
        /// </summary>
        public const int qFALSE = 0;
        public const int qTRUE = 1;
    }

    public static class OO4OTypes
    {
        public const int OO4O_BITMAP = SqltCodes.SQLT_BLOB;
        public const int OO4O_DATE = SqltCodes.SQLT_DAT;
        public const int OO4O_LINTEGER = SqltCodes.SQLT_NUM;
        public const int OO4O_LSTRING = SqltCodes.SQLT_CHR;
        public const int OO4O_TIME = SqltCodes.SQLT_AFC;
    }

    public static class OO4O_COLUMN_TYPE
    {
        public const int CHAR = SqltCodes.SQLT_AFC;
        public const int DATE = SqltCodes.SQLT_DAT;
        public const int NUMERIC = SqltCodes.SQLT_NUM;
        public const int VCHAR = SqltCodes.SQLT_CHR;
    }

    public enum OO4O_Data_Type
    {
        OO4O_BYTE = SqltCodes.SQLT_CHR,
        OO4O_CHAR = SqltCodes.SQLT_AFC,
        OO4O_DATE = SqltCodes.SQLT_DAT,
        OO4O_INT4 = SqltCodes.SQLT_NUM,
    }

    /// <summary>
    /// This enum has no member for SQLT_NUM. Casting 2 to it gives an unnamed value: Enum.IsDefined
    /// returns false for it and ToString prints "2".
    /// </summary>
    public enum OO4O_internal_dftDataTypes
    {
        SQL_CHAR = SqltCodes.SQLT_AFC,
        SQL_CHARARRAY = SqltCodes.SQLT_CHR,
        SQL_DATE = SqltCodes.SQLT_DAT,
    }

    public enum SIH_TYPE_CODES
    {
        SIH_TYPE_ASCII = SqltCodes.SQLT_CHR,
        SIH_TYPE_CHAR = SqltCodes.SQLT_AFC,
        SIH_TYPE_DATE = SqltCodes.SQLT_DAT,
        SIH_TYPE_INT32 = SqltCodes.SQLT_NUM,
    }

    public static class cOO_FIELD
    {
        public const int OOCDATE = SqltCodes.SQLT_DAT;
        public const int OOCINT = SqltCodes.SQLT_NUM;
        public const int OOCSTR = SqltCodes.SQLT_AFC;
    }

    /// <summary>
    /// Seven names share four values: LONG and SHORT are 2, UGROUP and ULOINC are 96, STRING and
    /// VARCHAR are 1. A code converted back therefore cannot recover which name was written.
    /// </summary>
    public enum clAscii
    {
        oo4ostDATETIME = SqltCodes.SQLT_DAT,
        oo4ostLONG = SqltCodes.SQLT_NUM,
        oo4ostSHORT = SqltCodes.SQLT_NUM,
        oo4ostSTRING = SqltCodes.SQLT_CHR,
        oo4ostUGROUP = SqltCodes.SQLT_AFC,
        oo4ostULOINC = SqltCodes.SQLT_AFC,
        oo4ostVARCHAR = SqltCodes.SQLT_CHR,
    }

    public static class ccTypes
    {
        public const int ccSIASCII = SqltCodes.SQLT_CHR;
        public const int ccSIBINARY = SqltCodes.SQLT_NUM;
        public const int ccSTRING = SqltCodes.SQLT_AFC;
        public const int ccYYYYMMDD = SqltCodes.SQLT_DAT;
    }

    /// <summary>
    /// STRING (96) and T_STRING (1) are different codes, so the two cannot stand in for each other
    /// in comparisons.
    /// </summary>
    public static class ddlenmenDataTypes
    {
        public const int DATE = SqltCodes.SQLT_DAT;
        public const int LONG = SqltCodes.SQLT_NUM;
        public const int STRING = SqltCodes.SQLT_AFC;
        public const int T_STRING = SqltCodes.SQLT_CHR;
    }

    public static class di_type
    {
        public const int OO4O_CLOB = SqltCodes.SQLT_CLOB;
        public const int OO4O_DATE = SqltCodes.SQLT_DAT;
        public const int OO4O_STRING = SqltCodes.SQLT_AFC;
        public const int OO4O_VARCHAR = SqltCodes.SQLT_CHR;
        public const int OO4O_WLONG = SqltCodes.SQLT_NUM;
    }

    public enum eColType
    {
        Char = SqltCodes.SQLT_AFC,
        LongDate = SqltCodes.SQLT_DAT,
        SignedInteger = SqltCodes.SQLT_NUM,
        String = SqltCodes.SQLT_CHR,
    }

    public enum eHdrOO4Otype
    {
        /// <summary>
        /// T_BA is 0, so default(eHdrOO4Otype) is T_BA. Of the enums built on these codes, only
        /// this one and EColumnType name 0.
        /// </summary>
        T_BA = SqltCodes.SQLT_UNKNOWN,
        T_C = SqltCodes.SQLT_CHR,
        T_DATE = SqltCodes.SQLT_DAT,
        T_FN = SqltCodes.SQLT_AFC,
        T_I4 = SqltCodes.SQLT_NUM,
        T_MV = SqltCodes.SQLT_BLOB,
    }

    public enum eORAColumnType
    {
        CSTRINGTYPE = SqltCodes.SQLT_AFC,
        DATETYPE = SqltCodes.SQLT_DAT,
        SHORTTYPE = SqltCodes.SQLT_NUM,
        TEXTTYPE = SqltCodes.SQLT_CHR,
    }

    public enum eOiType
    {
        TYPE_AUTOSEQ = SqltCodes.SQLT_NUM,
        TYPE_CHAR = SqltCodes.SQLT_CHR,
    }

    public enum enOO4fldType
    {
        Char = SqltCodes.SQLT_AFC,
        DateTime = SqltCodes.SQLT_DAT,
        Memo = SqltCodes.SQLT_CLOB,
        Number = SqltCodes.SQLT_NUM,
        String = SqltCodes.SQLT_CHR,
    }

    public enum en_DataType
    {
        DT_CHAR = SqltCodes.SQLT_AFC,
        DT_CHOICE = SqltCodes.SQLT_NUM,
        DT_DATE = SqltCodes.SQLT_DAT,
        DT_STRING = SqltCodes.SQLT_CHR,
    }

    public enum enumCOLTYPE
    {
        FLD_TYPE_LONG = SqltCodes.SQLT_CHR,
        FLD_TYPE_MEMO = SqltCodes.SQLT_CLOB,
        FLD_TYPE_STR = SqltCodes.SQLT_NUM,
        FLD_TYPE_UCHAR = SqltCodes.SQLT_AFC,
    }

    public enum enumStHdrTypes
    {
        DATE = SqltCodes.SQLT_DAT,
        LONG = SqltCodes.SQLT_NUM,
        SHORT = SqltCodes.SQLT_AFC,
        STRING = SqltCodes.SQLT_CHR,
        TEXT = SqltCodes.SQLT_CLOB,
    }

    public enum siTyper
    {
        BINARY = SqltCodes.SQLT_AFC,
        CHAR = SqltCodes.SQLT_CHR,
        DATE = SqltCodes.SQLT_DAT,
        INTEGER = SqltCodes.SQLT_NUM,
        VARCHAR = SqltCodes.SQLT_BLOB,
    }

    public enum siTypesHdrOO4Ocol
    {
        COLTYPE_DATE = SqltCodes.SQLT_DAT,
        COLTYPE_INTEGER = SqltCodes.SQLT_NUM,
        COLTYPE_STRING = SqltCodes.SQLT_CHR,
        COLTYPE_TINYINT = SqltCodes.SQLT_AFC,
    }

    public enum stHdrOO4OcolTypeCONST
    {
        sqlCHARACTER = SqltCodes.SQLT_AFC,
        sqlDATE = SqltCodes.SQLT_DAT,
        sqlINTEGER = SqltCodes.SQLT_NUM,
        sqlLONGVARCHAR = SqltCodes.SQLT_CHR,
    }

    public static class comon
    {
        /// <summary>
        /// The enum is nested, so code outside comon must write comon.EStdType.
        /// </summary>
        public enum EStdType
        {
            OOSTD_CHAR = SqltCodes.SQLT_CHR,
            OOSTD_FLOAT = SqltCodes.SQLT_DAT,
            OOSTD_FSTR = SqltCodes.SQLT_AFC,
            OOSTD_LONG = SqltCodes.SQLT_NUM,
        }
    }

    public static class dbCheck
    {
        /// <summary>
        /// COL_TYPE_BOOL, COL_TYPE_INT and COL_TYPE_UINT all equal 2. A column typed 2 matches all
        /// three, and a switch on this enum cannot have separate case labels for them.
        /// </summary>
        public enum enumColType
        {
            COL_TYPE_BLOB = SqltCodes.SQLT_BFILE,
            COL_TYPE_BOOL = SqltCodes.SQLT_NUM,
            COL_TYPE_CHAR = SqltCodes.SQLT_AFC,
            COL_TYPE_DATE = SqltCodes.SQLT_DAT,
            COL_TYPE_INT = SqltCodes.SQLT_NUM,
            COL_TYPE_STRING = SqltCodes.SQLT_CHR,
            COL_TYPE_TEXT = SqltCodes.SQLT_CLOB,
            COL_TYPE_UINT = SqltCodes.SQLT_NUM,
        }
    }

    public partial class stHdrOO4Ocol
    {
        /// <summary>
        /// Number of decimals; the definitions that set it give 0.
        /// </summary>
        public long lDecimals = 0;

        /// <summary>
        /// These int constants compare with raw codes directly. The nested Type enum needs a cast
        /// to int first, although X4_INDATE and Type.QIF_DATE are both 12.
        /// </summary>
        public const int X4_ARRAY = SqltCodes.SQLT_CHR;
        public const int X4_COUNTER = SqltCodes.SQLT_NUM;
        public const int X4_INDATE = SqltCodes.SQLT_DAT;

        /// <summary>
        /// Inside stHdrOO4Ocol the simple name Type binds to this nested enum, so System.Type has
        /// to be written in full there.
        /// </summary>
        public enum Type
        {
            QIF_CHAR = SqltCodes.SQLT_AFC,
            QIF_DATE = SqltCodes.SQLT_DAT,
            QIF_SHORT = SqltCodes.SQLT_NUM,
        }
    }

    /// <summary>
    /// Precision (lPrec) that the definitions write by type name.
    /// </summary>
    public static class di_dec
    {
        /// <summary>
        /// The member names repeat di_type's but mean precision. di_dec.OO4O_DATE is 1 while
        /// di_type.OO4O_DATE is the type code 12, so a wrong class prefix still compiles and
        /// changes the number.
        /// </summary>
        public const int OO4O_DATE = 1;
        public const int OO4O_SHORT = 5;
        public const int OO4O_WLONG = 10;
    }

    /// <summary>
    /// Column positions (siColId - 1) and index numbers (siIdxId) named by table, as the 708
    /// definitions write them.
    /// </summary>
    public enum EnumCOL
    {
        /// <summary>
        /// Positions are zero-based: PTXRAY_ORIGRECNO = 11 stands for siColId 12, and
        /// PTXRAY_PATIENT = 1 stands for siColId 2.
        /// </summary>
        PTXRAY_ORIGRECNO = 11,
        PTXRAY_PATIENT = 1,
        /// <summary>
        /// Eight members are 0, which is also the enum's default. ToString of 0 returns one of
        /// them, with no fixed choice.
        /// </summary>
        PTXRAY_PTXRAY = 0,
        QUESTION_QUESTION = 0,
        RACE_RACE = 0,
        RAREMARK_RAREMARK = 0,
        RCGROUP_RCGROUP = 0,
        RCGRPIT_RECALLTYPE = 1,
        RCTYPE_RECALLTYPE = 0,
        RECALL_RECALL = 0,
        REFASSIGN_OVERRIDE_REFERRALTYPE = 0,
    }

    /// <summary>
    /// EnumIndex shares member names with EnumCOL but not their values: EnumCOL.PTXRAY_ORIGRECNO is
    /// 11, while EnumIndex.PTXRAY_ORIGRECNO is 1. Every table but PTXRAY has only index 1 here.
    /// </summary>
    public enum EnumIndex
    {
        PTXRAY_ORIGRECNO = 1,
        PTXRAY_PATIENTKEY = 2,
        PTXRAY_PRIMARY = 3,
        QUESTION_PRIMARY = 1,
        RACE_PRIMARY = 1,
        RAREMARK_PRIMARY = 1,
        RCGROUP_PRIMARY = 1,
        RCGRPIT_PRIMARY = 1,
        RCTYPE_PRIMARY = 1,
        RECALL_PRIMARY = 1,
        REFASSIGN_OVERRIDE_PK = 1,
    }
}
