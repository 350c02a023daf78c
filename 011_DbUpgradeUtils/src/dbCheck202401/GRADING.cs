/*
 * Builds the in-memory definition of the GRADING table: 20 column entries, four index entries and
 * a header that refers to both lists. Every value is a literal set in the constructor, and the
 * header is created last so that it picks up the filled lists. GetTableDefn returns that header.
 * One index entry is flagged both primary and unique, and the header's siPrimaryIdx points at its
 * place in the list.
 */
using System.Collections.Generic;
using static System.Net.Mime.MediaTypeNames;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Each instance owns its own lists and header. Because the properties have public setters, a
    /// caller can replace any of them after construction without the header's references changing.
    /// </summary>
    public class GRADING
    {
        public List<stHdrOO4Ocol> GRADING_col { get; set; }
        public List<stHdrOO4Oindex> GRADING_idx { get; set; }
        public stHdrOO4Otbl GRADING_tab { get; set; }

        /// <summary>
        /// Returns whatever GRADING_tab currently holds; nothing is rebuilt on each call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return GRADING_tab; }

        /// <summary>
        /// Columns and indexes must be assigned before the header. The header reads GRADING_col and
        /// GRADING_idx, which read as null until assigned.
        /// </summary>
        public GRADING()
        {
            GRADING_col = new List<stHdrOO4Ocol>
            {
                    new stHdrOO4Ocol
                    {
                        // Uses the same slot layout: lEndPos minus lBegPos equals lMaxLen, and the
                        // next entry starts two positions later. Comment (siColId 16, siType 1) is
                        // the wide slot: lPrec 4000 gives lMaxLen 4001, spanning 151 to 4152, so
                        // IsCompetency starts at 4154. Every later lBegPos depends on that width.
                        siColId=1,
            szName=	"Grading",
            siType=	2,
            lPrec=	10,
            lBegPos=	0,
            lEndPos=	8,
            lMaxLen =	8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=2,
            szName=	"Producer",
            siType=	96,
            lPrec=	10,
            lBegPos=	10,
            lEndPos=	21,
            lMaxLen=	11

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=3,
            szName=	"Year",
            siType=	2,
            lPrec=	10,
            lBegPos=	23,
            lEndPos=	31,
            lMaxLen=	8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=4,
            szName=	"Date",
            siType=	12,
            lPrec=	1,
            lBegPos=	33,
            lEndPos=	41,
            lMaxLen=	8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=5,
            szName=	"CreateDate",
            siType=	12,
            lPrec=	1,
            lBegPos=	43,
            lEndPos=	51,
            lMaxLen=	8

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=6,
            szName=	"Instructor",
            siType=	2,
            lPrec=	10,
            lBegPos=	53,
            lEndPos=	61,
            lMaxLen=8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=7,
            szName=	"Patient",
            siType=	2,
            lPrec=	10,
            lBegPos=	63,
            lEndPos=	71,
            lMaxLen=	8

                    } ,
                    new stHdrOO4Ocol
                    {
                        siColId=8,
            szName=	"Discipline",
            siType=	96,
            lPrec=	6,
            lBegPos=	73,
            lEndPos=	80,
            lMaxLen=	7

                    } ,
                    new stHdrOO4Ocol
                    {
                     siColId=9,
            szName=	"Template",
            siType=	96,
            lPrec=	6,
            lBegPos=	82,
            lEndPos=	89,
            lMaxLen=	7

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=10,
            szName=	"Deleted",
            siType=	2,
            lPrec=	5,
            lBegPos=	91,
            lEndPos=	99,
            lMaxLen=	8

                    } ,
                    new stHdrOO4Ocol
                    {
                        siColId=11,
            szName=	"TimeSpent",
            siType=	2,
            lPrec=	0,
            lBegPos=	101,
            lEndPos=	109,
            lMaxLen=8

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=12,
            szName=	"Period",
            siType=	2,
            lPrec=	5,
            lBegPos=	111,
            lEndPos=	119,
            lMaxLen=	8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=13,
            szName=	"Instructor2",
            siType=	2,
            lPrec=	10,
            lBegPos=	121,
            lEndPos=	129,
            lMaxLen=	8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=14,
            szName=	"Instructor3",
            siType=	2,
            lPrec=	10,
            lBegPos=	131,
            lEndPos=	139,
            lMaxLen=	8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=15,
            szName=	"Passed",
            siType=	2,
            lPrec=	5,
            lBegPos=	141,
            lEndPos=	149,
            lMaxLen=	8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=16,
            szName=	"Comment",
            siType=	1,
            lPrec=	4000,
            lBegPos=	151,
            lEndPos=	4152,
            lMaxLen=4001

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=17,
            szName=	"IsCompetency",
            siType=	2,
            lPrec=	5,
            lBegPos=	4154,
            lEndPos=	4162,
            lMaxLen=	8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=18,
            szName=	"Incomplete",
            siType=	2,
            lPrec=	5,
            lBegPos=	4164,
            lEndPos=	4172,
            lMaxLen=	8

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=19,
            szName=	"HeldForUser",
            siType=	2,
            lPrec=	10,
            lBegPos=	4174,
            lEndPos=	4182,
            lMaxLen=	8

                    } ,
                    new stHdrOO4Ocol
                    {
                     siColId=20,
            szName=	"SelfEval",
            siType=	2,
            lPrec=	5,
            lBegPos=	4184,
            lEndPos=	4192,
            lMaxLen=	8

                    }};


            // Index entries are added in siIdxId order 1 to 4. Their list positions matter for
            // siPrimaryIdx in the header.
            GRADING_idx = new List<stHdrOO4Oindex>();

            // Two key fields, siColId 4 (Date) and 6 (Instructor), in that order. siFldsInKey 2
            // matches the array length, and lKeyLen 20 is a literal.
            GRADING_idx.Add
                (
                    new stHdrOO4Oindex()
                    {
                        szTableName="GRADING",
                        siIdxId=1,
            szName=	"GRADING_DATE",
            siPrimary=	0,
            siUnique=	0,
            siFldsInKey=	2,
            lKeyLen=	20,
            siColIdxId= new short[] { 4, 6 }

                    }
                );

            // Keys on siColId 7, the Patient column.
            GRADING_idx.Add
                (
                    new stHdrOO4Oindex()
                    {
                        szTableName="GRADING",
                        siIdxId=2,
            szName=	"GRADING_PATIENTKEY",
            siPrimary=	0,
            siUnique=	0,
            siFldsInKey=	1,
            lKeyLen=	10,
            siColIdxId= new short[] { 7 }

                    }
                );

            // The only entry with siPrimary and siUnique set to 1, keyed on siColId 1 (Grading).
            // As the third Add, it sits at zero-based position 2, which is the value the header
            // gives siPrimaryIdx.
            GRADING_idx.Add
                (
                    new stHdrOO4Oindex()
                    {
                        szTableName="GRADING",
                        siIdxId=3,
            szName=	"GRADING_PRIMARY",
            siPrimary=	1,
            siUnique=	1,
            siFldsInKey=	1,
            lKeyLen=	10,
            siColIdxId= new short[] { 1 }

                    }
                );

            // Keys on siColId 2, Producer, whose lMaxLen is 11. Its lKeyLen 13 is a literal and is
            // not computed from that entry.
            GRADING_idx.Add
                (
                    new stHdrOO4Oindex()
                    {
                        szTableName="GRADING",
                        siIdxId=4,
            szName=	"GRADING_PROVIDER",
            siPrimary=	0,
            siUnique=	0,
            siFldsInKey=	1,
            lKeyLen=	13,
            siColIdxId= new short[] { 2 }

                    }
                );

            // lRecSize 4194 is the last entry's lEndPos 4192 plus the two-position gap. siNumCol
            // 20 and siNumIdx 4 match the list sizes as written. lBufSize 4290 is a separate
            // literal.
            GRADING_tab = new stHdrOO4Otbl()
            {

                szTableName = "GRADING",
                siNumCol = 20,
                lRecSize = 4194,
                lBufSize = 4290,
                pColumn = GRADING_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = GRADING_idx

            };

        }
    }

}
