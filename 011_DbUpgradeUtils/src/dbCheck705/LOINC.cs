/*
 * Supplies the schema description of the LOINC table. The constructor creates six column entries,
 * a one-column primary index and a table entry that references both lists, and GetTableDefn
 * returns that table entry. Widths follow siType: the siType 96 and 1 columns take lPrec plus 1
 * bytes, and the siType 12 date column takes 8. Each column ends at lBegPos plus lMaxLen, and the
 * next one begins two bytes after.
 */
#region Using Statements
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
#endregion

namespace DbUpgradeUtils.dbCheck705
{
    public class LOINC
    {
        #region Private/Default Variables
        #endregion

        #region Properties
        public List<stHdrOO4Ocol> LOINC_col { get; set; }        // column defs
        public List<stHdrOO4Oindex> LOINC_idx { get; set; }       // index defs
        public stHdrOO4Otbl LOINC_tab { get; set; }     // table defn
        #endregion

        #region Methods
        #region Public Methods
        #endregion

        #region Private Methods
        #endregion
        #endregion

        #region Function/Property/Event Handlers
        #endregion

        /// <summary>
        /// Returns the stored LOINC_tab as is; it does not rebuild anything.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LOINC_tab;
        }


        /// <summary>
        /// Lists are assigned before the table entry because the table entry reads them when it is
        /// created.
        /// </summary>
        public LOINC()
        {
            // LOINC has lPrec 7 and so takes 8 bytes from 0 to 8, and Class starts at 10.
            // LongCommonName, at lPrec 255, is the widest column, spanning 100 to 356.
            LOINC_col = new List<stHdrOO4Ocol>()
            {
                    new stHdrOO4Ocol() {
                        siColId  =  1,
                        szName  =  "LOINC",
                        siType  =  96,
                        lPrec  =  7,
                        lBegPos  =  0,
                        lEndPos  =  8,
                        lMaxLen  =  8
                     }, //LOINC
    new stHdrOO4Ocol() {
                        siColId  =  2,
                        szName  =  "Class",
                        siType  =  1,
                        lPrec  =  20,
                        lBegPos  =  10,
                        lEndPos  =  31,
                        lMaxLen  =  21
                     }, //Class
    new stHdrOO4Ocol() {
                        siColId  =  3,
                        szName  =  "LastChangedDate",
                        siType  =  12,
                        lPrec  =  1,
                        lBegPos  =  33,
                        lEndPos  =  41,
                        lMaxLen  =  8
                     }, //LastChangedDate
    new stHdrOO4Ocol() {
                        siColId  =  4,
                        szName  =  "Status",
                        siType  =  1,
                        lPrec  =  11,
                        lBegPos  =  43,
                        lEndPos  =  55,
                        lMaxLen  =  12
                     }, //Status
    new stHdrOO4Ocol() {
                        siColId  =  5,
                        szName  =  "ShortName",
                        siType  =  1,
                        lPrec  =  40,
                        lBegPos  =  57,
                        lEndPos  =  98,
                        lMaxLen  =  41
                     }, //ShortName
    new stHdrOO4Ocol() {
                        siColId  =  6,
                        szName  =  "LongCommonName",
                        siType  =  1,
                        lPrec  =  255,
                        lBegPos  =  100,
                        lEndPos  =  356,
                        lMaxLen  =  256
                     }, //LongCommonName

            }; //LOINC_col
            LOINC_idx = new List<stHdrOO4Oindex>()
            {
                    new stHdrOO4Oindex()
                    {
                        // lKeyLen 10 is the LOINC column's lMaxLen 8 plus 2.
                        szTableName  =  "LOINC",
                        siIdxId  =  1,
                        szName  =  "LOINC_PRIMARY",
                        siPrimary  =  1,
                        siUnique  =  1,
                        siFldsInKey  =  1,
                        lKeyLen  =  10,
                        siColIdxId  =  new short[]{ 1},
                    }, //LOINC_PRIMARY

            }; //LOINC_idx
            // lRecSize 358 is LongCommonName's lEndPos 356 plus 2. siNumCol 6 and siNumIdx 1 are
            // literals equal to the list lengths.
            LOINC_tab = new stHdrOO4Otbl()
            {
                szTableName  =  "LOINC",
                siNumCol  =  6,
                lRecSize  =  358,
                lBufSize  =  370,
                pColumn = LOINC_col,
                siNumIdx  =  1,
                siPrimaryIdx  =  0,
                pIndex  =	LOINC_idx
            }; //LOINC_tab
        }
    }

}
