/*
 * Builds, in its constructor, a fixed in-memory description of the EOBTSET table. It holds a list
 * of 77 column definitions, each with an id, name, type code, precision and byte span within a
 * record. It holds a list of five single-column index definitions that refer to columns by their
 * ids. A table definition then ties both lists together with record and buffer sizes. The three
 * are created in that order because the table definition takes the two lists as they exist at that
 * moment. Callers read the result through GetTableDefn or the public properties, and every value
 * here is a literal.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Each new instance builds fresh lists, so instances share no state. The lists are public and
    /// settable, though, so whatever a caller changes in them is also seen through the table
    /// definition that references them.
    /// </summary>
    public class EOBTSET
    { 
        /// <summary>
        /// Column definitions in siColId order 1 to 77, so a column's list position is its siColId
        /// minus 1. Byte positions also rise with siColId, so list order, id order and record order
        /// all agree. Index definitions point into this list by siColId, not by position.
        /// </summary>
        public List<stHdrOO4Ocol> EOBTSET_col {get;set;}
        /// <summary>
        /// Index definitions. Each entry's siColIdxId holds column ids from EOBTSET_col. The
        /// entry's zero-based position in this list is what the table's siPrimaryIdx counts, not
        /// its siIdxId.
        /// </summary>
        public List<stHdrOO4Oindex> EOBTSET_idx {get;set;}
        /// <summary>
        /// Table definition, built last in the constructor. Its pColumn and pIndex hold the same
        /// list objects as the two properties above. Its siNumCol of 77, siNumIdx of 5 and lRecSize
        /// are literal numbers that do not follow later changes to those lists. lRecSize 4134 is
        /// the last column's lEndPos of 4132 plus the usual 2.
        /// </summary>
        public stHdrOO4Otbl EOBTSET_tab {get;set;}
        /// <summary>
        /// Returns whatever EOBTSET_tab holds at the time of the call, which is the definition
        /// stored by the constructor unless a caller has assigned a new one through the setter.
        /// Repeated calls do not rebuild anything.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EOBTSET_tab;
        }

        /// <summary>
        /// Fills the three properties in a fixed order: columns, then indexes, then the table. The
        /// table must come last because it takes the two list references when it is built; built
        /// earlier, its pColumn and pIndex would be null. Adding a column here also means raising
        /// siNumCol and lRecSize. Adding an index also means raising siNumIdx and checking
        /// siPrimaryIdx.
        /// </summary>
        public EOBTSET()
        {
            //Column Defs
            this.EOBTSET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // Every column entry follows the same layout: lEndPos equals lBegPos plus
                    // lMaxLen, and the next column's lBegPos is that lEndPos plus 2. For example,
                    // EOBTSet spans 0 to 8, so EOBFile begins at 10. TraceNumber begins at 20 and,
                    // with lMaxLen 51, ends at 71, so Insurance begins at 73. STRING and SHORT
                    // columns use lMaxLen equal to lPrec plus 1 (50 gives 51, 6 gives 7), while
                    // LONG and DATE columns use lMaxLen 8 whatever their lPrec. Inserting or
                    // widening a column shifts every later lBegPos and lEndPos.
                    siColId = 1, szName = "EOBTSet", siType = (Int16)enumStHdrTypes.LONG,
                    lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 2, szName = "EOBFile", siType = (Int16)enumStHdrTypes.LONG,
                    lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 3, szName = "TraceNumber", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51
                },
                new stHdrOO4Ocol {
                    siColId = 4, szName = "Insurance", siType = (Int16)enumStHdrTypes.SHORT,
                    lPrec = 6, lBegPos = 73, lEndPos = 80, lMaxLen = 7
                },
                new stHdrOO4Ocol {
                    siColId = 5, szName = "Doctor", siType = (Int16)enumStHdrTypes.SHORT,
                    lPrec = 10, lBegPos = 82, lEndPos = 93, lMaxLen = 11
                },
                new stHdrOO4Ocol {
                    siColId = 6, szName = "PmtDate", siType = (Int16)enumStHdrTypes.DATE,
                    lPrec = 1, lBegPos = 95, lEndPos = 103, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 7, szName = "ProductionDate", siType = (Int16)enumStHdrTypes.DATE,
                    lPrec = 1, lBegPos = 105, lEndPos = 113, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 8, szName = "NumPreAuth", siType = (Int16)enumStHdrTypes.LONG,
                    lPrec = 10, lBegPos = 115, lEndPos = 123, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 9, szName = "NumClaim", siType = (Int16)enumStHdrTypes.LONG,
                    lPrec = 10, lBegPos = 125, lEndPos = 133, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 10, szName = "NumAdjust", siType = (Int16)enumStHdrTypes.LONG,
                    lPrec = 10, lBegPos = 135, lEndPos = 143, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 11, szName = "PmtTotal", siType = (Int16)enumStHdrTypes.LONG,
                    lPrec = 0, lBegPos = 145, lEndPos = 153, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 12, szName = "TSetStatus", siType = (Int16)enumStHdrTypes.LONG,
                    lPrec = 5, lBegPos = 155, lEndPos = 163, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 13, szName = "ErrCode", siType = (Int16)enumStHdrTypes.LONG,
                    lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 14, szName = "ErrDesc", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 255, lBegPos = 175, lEndPos = 431, lMaxLen = 256
                },
                new stHdrOO4Ocol {
                    siColId = 15, szName = "EOBDate", siType = (Int16)enumStHdrTypes.DATE,
                    lPrec = 1, lBegPos = 433, lEndPos = 441, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 16, szName = "TrxPmtId", siType = (Int16)enumStHdrTypes.LONG,
                    lPrec = 10, lBegPos = 443, lEndPos = 451, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 17, szName = "Audit", siType = (Int16)enumStHdrTypes.LONG,
                    lPrec = 10, lBegPos = 453, lEndPos = 461, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 18, szName = "TSetHCode", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 2, lBegPos = 463, lEndPos = 466, lMaxLen = 3
                },
                new stHdrOO4Ocol {
                    siColId = 19, szName = "TSetCrDbFlag", siType = (Int16)enumStHdrTypes.SHORT,
                    lPrec = 1, lBegPos = 468, lEndPos = 470, lMaxLen = 2
                },
                new stHdrOO4Ocol {
                    siColId = 20, szName = "PmtMethod", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 3, lBegPos = 472, lEndPos = 476, lMaxLen = 4
                },
                new stHdrOO4Ocol {
                    siColId = 21, szName = "PmtFormatCode", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 10, lBegPos = 478, lEndPos = 489, lMaxLen = 11
                },
                new stHdrOO4Ocol {
                    siColId = 22, szName = "SenderDFIQual", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 2, lBegPos = 491, lEndPos = 494, lMaxLen = 3
                },
                new stHdrOO4Ocol {
                    siColId = 23, szName = "SenderDFINum", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 12, lBegPos = 496, lEndPos = 509, lMaxLen = 13
                },
                new stHdrOO4Ocol {
                    siColId = 24, szName = "SenderAccQual", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 2, lBegPos = 511, lEndPos = 514, lMaxLen = 3
                },
                new stHdrOO4Ocol {
                    siColId = 25, szName = "SenderAccNum", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 35, lBegPos = 516, lEndPos = 552, lMaxLen = 36
                },
                new stHdrOO4Ocol {
                    siColId = 26, szName = "SenderPayerId", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 10, lBegPos = 554, lEndPos = 565, lMaxLen = 11
                },
                new stHdrOO4Ocol {
                    siColId = 27, szName = "SenderSuppCode", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 9, lBegPos = 567, lEndPos = 577, lMaxLen = 10
                },
                new stHdrOO4Ocol {
                    siColId = 28, szName = "ReceiverDFIQual", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 2, lBegPos = 579, lEndPos = 582, lMaxLen = 3
                },
                new stHdrOO4Ocol {
                    siColId = 29, szName = "ReceiverDFINum", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 12, lBegPos = 584, lEndPos = 597, lMaxLen = 13
                },
                new stHdrOO4Ocol {
                    siColId = 30, szName = "ReceiverAccQual", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 2, lBegPos = 599, lEndPos = 602, lMaxLen = 3
                },
                new stHdrOO4Ocol {
                    siColId = 31, szName = "ReceiverAccNum", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 35, lBegPos = 604, lEndPos = 640, lMaxLen = 36
                },
                new stHdrOO4Ocol {
                    siColId = 32, szName = "TRNPayerId", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 10, lBegPos = 642, lEndPos = 653, lMaxLen = 11
                },
                new stHdrOO4Ocol {
                    siColId = 33, szName = "TRNReceiverId", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 50, lBegPos = 655, lEndPos = 706, lMaxLen = 51
                },
                new stHdrOO4Ocol {
                    siColId = 34, szName = "TRNVersionId", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 50, lBegPos = 708, lEndPos = 759, lMaxLen = 51
                },
                new stHdrOO4Ocol {
                    siColId = 35, szName = "PayerIdName", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 60, lBegPos = 761, lEndPos = 822, lMaxLen = 61
                },
                new stHdrOO4Ocol {
                    siColId = 36, szName = "PayerIdCode", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 80, lBegPos = 824, lEndPos = 905, lMaxLen = 81
                },
                new stHdrOO4Ocol {
                    siColId = 37, szName = "PayerAddress1", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 55, lBegPos = 907, lEndPos = 963, lMaxLen = 56
                },
                new stHdrOO4Ocol {
                    siColId = 38, szName = "PayerAddress2", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 55, lBegPos = 965, lEndPos = 1021, lMaxLen = 56
                },
                new stHdrOO4Ocol {
                    siColId = 39, szName = "PayerCity", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 30, lBegPos = 1023, lEndPos = 1054, lMaxLen = 31
                },
                new stHdrOO4Ocol {
                    siColId = 40, szName = "PayerState", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 2, lBegPos = 1056, lEndPos = 1059, lMaxLen = 3
                },
                new stHdrOO4Ocol {
                    siColId = 41, szName = "PayerZip", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 15, lBegPos = 1061, lEndPos = 1077, lMaxLen = 16
                },
                new stHdrOO4Ocol {
                    siColId = 42, szName = "PayerCountry", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 3, lBegPos = 1079, lEndPos = 1083, lMaxLen = 4
                },
                new stHdrOO4Ocol {
                    siColId = 43, szName = "PayerIdNum", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 50, lBegPos = 1085, lEndPos = 1136, lMaxLen = 51
                },
                new stHdrOO4Ocol {
                    siColId = 44, szName = "PayerSubmitIdNum", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 50, lBegPos = 1138, lEndPos = 1189, lMaxLen = 51
                },
                new stHdrOO4Ocol {
                    siColId = 45, szName = "PayerHIN", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 50, lBegPos = 1191, lEndPos = 1242, lMaxLen = 51
                },
                new stHdrOO4Ocol {
                    siColId = 46, szName = "PayerNAIC", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 50, lBegPos = 1244, lEndPos = 1295, lMaxLen = 51
                },
                new stHdrOO4Ocol {
                    siColId = 47, szName = "PayerOfficeName", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 60, lBegPos = 1297, lEndPos = 1358, lMaxLen = 61
                },
                new stHdrOO4Ocol {
                    siColId = 48, szName = "PayerOfficeType", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 2, lBegPos = 1360, lEndPos = 1363, lMaxLen = 3
                },
                new stHdrOO4Ocol {
                    siColId = 49, szName = "PayerOfficeNumber", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 256, lBegPos = 1365, lEndPos = 1622, lMaxLen = 257
                },
                new stHdrOO4Ocol {
                    siColId = 50, szName = "PayerOfficeType2", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 2, lBegPos = 1624, lEndPos = 1627, lMaxLen = 3
                },
                new stHdrOO4Ocol {
                    siColId = 51, szName = "PayerOfficeNumber2", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 256, lBegPos = 1629, lEndPos = 1886, lMaxLen = 257
                },
                new stHdrOO4Ocol {
                    siColId = 52, szName = "PayerOfficeType3", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 2, lBegPos = 1888, lEndPos = 1891, lMaxLen = 3
                },
                new stHdrOO4Ocol {
                    siColId = 53, szName = "PayerOfficeNumber3", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 256, lBegPos = 1893, lEndPos = 2150, lMaxLen = 257
                },
                new stHdrOO4Ocol {
                    siColId = 54, szName = "PayerTechName", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 60, lBegPos = 2152, lEndPos = 2213, lMaxLen = 61
                },
                new stHdrOO4Ocol {
                    siColId = 55, szName = "PayerTechType", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 2, lBegPos = 2215, lEndPos = 2218, lMaxLen = 3
                },
                new stHdrOO4Ocol {
                    siColId = 56, szName = "PayerTechNumber", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 256, lBegPos = 2220, lEndPos = 2477, lMaxLen = 257
                },
                new stHdrOO4Ocol {
                    siColId = 57, szName = "PayerTechType2", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 2, lBegPos = 2479, lEndPos = 2482, lMaxLen = 3
                },
                new stHdrOO4Ocol {
                    siColId = 58, szName = "PayerTechNumber2", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 256, lBegPos = 2484, lEndPos = 2741, lMaxLen = 257
                },
                new stHdrOO4Ocol {
                    siColId = 59, szName = "PayerTechType3", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 2, lBegPos = 2743, lEndPos = 2746, lMaxLen = 3
                },
                new stHdrOO4Ocol {
                    siColId = 60, szName = "PayerTechNumber3", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 256, lBegPos = 2748, lEndPos = 3005, lMaxLen = 257
                },
                new stHdrOO4Ocol {
                    siColId = 61, szName = "PayerWebsite", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 256, lBegPos = 3007, lEndPos = 3264, lMaxLen = 257
                },
                new stHdrOO4Ocol {
                    siColId = 62, szName = "PayeeIdName", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 60, lBegPos = 3266, lEndPos = 3327, lMaxLen = 61
                },
                new stHdrOO4Ocol {
                    siColId = 63, szName = "PayeeIdQual", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 2, lBegPos = 3329, lEndPos = 3332, lMaxLen = 3
                },
                new stHdrOO4Ocol {
                    siColId = 64, szName = "PayeeIdCode", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 80, lBegPos = 3334, lEndPos = 3415, lMaxLen = 81
                },
                new stHdrOO4Ocol {
                    siColId = 65, szName = "PayeeAddress1", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 55, lBegPos = 3417, lEndPos = 3473, lMaxLen = 56
                },
                new stHdrOO4Ocol {
                    siColId = 66, szName = "PayeeAddress2", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 55, lBegPos = 3475, lEndPos = 3531, lMaxLen = 56
                },
                new stHdrOO4Ocol {
                    siColId = 67, szName = "PayeeCity", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 30, lBegPos = 3533, lEndPos = 3564, lMaxLen = 31
                },
                new stHdrOO4Ocol {
                    siColId = 68, szName = "PayeeState", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 2, lBegPos = 3566, lEndPos = 3569, lMaxLen = 3
                },
                new stHdrOO4Ocol {
                    siColId = 69, szName = "PayeePostal", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 15, lBegPos = 3571, lEndPos = 3587, lMaxLen = 16
                },
                new stHdrOO4Ocol {
                    siColId = 70, szName = "PayeeCountry", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 3, lBegPos = 3589, lEndPos = 3593, lMaxLen = 4
                },
                new stHdrOO4Ocol {
                    siColId = 71, szName = "PayeeStateLN", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 50, lBegPos = 3595, lEndPos = 3646, lMaxLen = 51
                },
                new stHdrOO4Ocol {
                    siColId = 72, szName = "PayeeNCPDPPN", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 50, lBegPos = 3648, lEndPos = 3699, lMaxLen = 51
                },
                new stHdrOO4Ocol {
                    siColId = 73, szName = "PayeeId", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 50, lBegPos = 3701, lEndPos = 3752, lMaxLen = 51
                },
                new stHdrOO4Ocol {
                    siColId = 74, szName = "PayeeTaxId", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 50, lBegPos = 3754, lEndPos = 3805, lMaxLen = 51
                },
                new stHdrOO4Ocol {
                    siColId = 75, szName = "TransmCode", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 2, lBegPos = 3807, lEndPos = 3810, lMaxLen = 3
                },
                new stHdrOO4Ocol {
                    siColId = 76, szName = "RDMName", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 60, lBegPos = 3812, lEndPos = 3873, lMaxLen = 61
                },
                new stHdrOO4Ocol {
                    siColId = 77, szName = "RDMNumber", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 256, lBegPos = 3875, lEndPos = 4132, lMaxLen = 257
                }
            };

            // Index Defs

            this.EOBTSET_idx = new List<stHdrOO4Oindex>();

            // Indexes take siIdxId 1 to 5 in alphabetical order of their names, which places the
            // primary key fourth. Each has one field, and lKeyLen is 10 for all of them. That is
            // the key column's lMaxLen of 8 plus the same 2 that separates one column's lEndPos
            // from the next lBegPos. This one keys on column 15, EOBDate, and has siPrimary and
            // siUnique set to 0.
            this.EOBTSET_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "EOBTSET", siIdxId = 1, szName = "EOBTSET_EOBDATE",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new Int16[] { 15 }
                }
            );
            // Index on column 2, EOBFile, with siPrimary and siUnique 0. siColIdxId holds siColId
            // values, so renumbering columns means updating these arrays as well.
            this.EOBTSET_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "EOBTSET", siIdxId = 2, szName = "EOBTSET_EOBFILE",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new Int16[] { 2 }
                }
            );
            // Index on column 6, PmtDate, with siPrimary and siUnique 0. It is a DATE column whose
            // lMaxLen of 8 gives the same lKeyLen of 10 as the LONG keys.
            this.EOBTSET_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "EOBTSET", siIdxId = 3, szName = "EOBTSET_PMTDATE",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new Int16[] { 6 }
                }
            );
            // The only index marked primary and unique, on column 1, EOBTSet. It sits at list
            // position 3, counting from zero, after the three indexes added before it. That is why
            // the table's siPrimaryIdx is 3 even though this entry's siIdxId is 4. Reordering the
            // Add calls means updating siPrimaryIdx.
            this.EOBTSET_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "EOBTSET", siIdxId = 4, szName = "EOBTSET_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new Int16[] { 1 }
                }
            );
            // Index on column 16, TrxPmtId, with siPrimary and siUnique 0. With it the list holds
            // five entries, matching the table's siNumIdx of 5, a count that must be edited by
            // hand if an index is added or removed.
            this.EOBTSET_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "EOBTSET", siIdxId = 5, szName = "EOBTSET_TRXPMTID",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new Int16[] { 16 }
                }
            );

            //Table Defs

            this.EOBTSET_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBTSET", siNumCol = 77, lRecSize = 4134, lBufSize = 4338,
                pColumn = this.EOBTSET_col, siNumIdx = 5, siPrimaryIdx = 3, pIndex = this.EOBTSET_idx
            };
        }
    }
}
