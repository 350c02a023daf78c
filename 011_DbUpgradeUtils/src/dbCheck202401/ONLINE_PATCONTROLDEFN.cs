/*
 * Describes the ONLINE_PATCONTROLDEFN table: eleven column entries, one unique primary index on
 * Id, and a header that links both lists and carries the stored counts and sizes. The constructor
 * fills the column list first, then the index list, then the header that refers to both.
 * Afterwards GetTableDefn only returns the header. Most of the code is byte-span arithmetic: each
 * column's position depends on every column before it.
 */
using System;
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ONLINE_PATCONTROLDEFN
    {


        public List<stHdrOO4Ocol> ONLINE_PATCONTROLDEFN_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_PATCONTROLDEFN_idx { get; set; }
        public stHdrOO4Otbl ONLINE_PATCONTROLDEFN_tab { get; set; }

        /// <summary>
        /// The header returned here holds references to the same column and index lists that the
        /// public properties expose, so edits to those lists are visible through it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_PATCONTROLDEFN_tab;
        }



        public ONLINE_PATCONTROLDEFN()
        {

            #region column definition array
            // The widths alternate between 8-byte siType 2 entries and siType 1 entries of lPrec +
            // 1 bytes. Description spans 10–266 (256 bytes), GroupName 268–289 (21), Status
            // 291–299 (8), ParentGroup 301–322 (21) and Prompt 324–580 (256). The remaining siType
            // 2 columns then run in steps of 10, from 582 up to FieldLen ending at 630.
            ONLINE_PATCONTROLDEFN_col = new List<stHdrOO4Ocol>
                 {
                new stHdrOO4Ocol()
                {
                    // siColId values run 1 to 11 in list order. Index entries refer to columns by
                    // these ids, so renumbering a column means updating every siColIdxId that
                    // mentions it.
                    siColId =    1,
                    szName = "Id",
                    siType = 2,
                    lPrec =   10,
                    lBegPos =    0,
                    lEndPos =    8,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    2,
                    szName = "Description",
                    siType = 1,
                    lPrec =  255,
                    lBegPos =   10,
                    lEndPos =  266,
                    lMaxLen =  256,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    3,
                    szName = "GroupName",
                    siType = 1,
                    lPrec =   20,
                    lBegPos =  268,
                    lEndPos =  289,
                    lMaxLen =   21,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    4,
                    szName = "Status",
                    siType = 2,
                    lPrec =    5,
                    lBegPos =  291,
                    lEndPos =  299,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    5,
                    szName = "ParentGroup",
                    siType = 1,
                    lPrec =   20,
                    lBegPos =  301,
                    lEndPos =  322,
                    lMaxLen =   21,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    6,
                    szName = "Prompt",
                    siType = 1,
                    lPrec =  255,
                    lBegPos =  324,
                    lEndPos =  580,
                    lMaxLen =  256,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    7,
                    szName = "Type",
                    siType = 2,
                    lPrec =    5,
                    lBegPos =  582,
                    lEndPos =  590,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    8,
                    szName = "TableId",
                    siType = 2,
                    lPrec =    5,
                    lBegPos =  592,
                    lEndPos =  600,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    9,
                    szName = "FieldId",
                    siType = 2,
                    lPrec =    5,
                    lBegPos =  602,
                    lEndPos =  610,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =   10,
                    szName = "Order",
                    siType = 2,
                    lPrec =    5,
                    lBegPos =  612,
                    lEndPos =  620,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =   11,
                    szName = "FieldLen",
                    siType = 2,
                    lPrec =    5,
                    lBegPos =  622,
                    lEndPos =  630,
                    lMaxLen =    8,

                }
             };

            #endregion column definition array


            #region index definition array
            // Only the primary index is defined. None of GroupName, ParentGroup, TableId or
            // FieldId is covered by an index entry in this description.
            ONLINE_PATCONTROLDEFN_idx = new List<stHdrOO4Oindex>();

            // siFldsInKey 1 matches the single id in siColIdxId. lKeyLen 10 matches the lPrec of
            // Id, the same relation seen in the other tables' single-column keys.
            stHdrOO4Oindex ONLINE_PATCONTROLDEFN_idx_1 = new stHdrOO4Oindex()
            {

                szTableName = "ONLINE_PATCONTROLDEFN",
                siIdxId = 1,
                szName = "ONLINE_PATCONTROLDEFN_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, }
            };

            ONLINE_PATCONTROLDEFN_idx.Add(ONLINE_PATCONTROLDEFN_idx_1);


            #endregion index definition array


            #region table and associated definition array
            // siNumCol 11 matches the eleven entries above. lRecSize 632 is FieldLen's lEndPos
            // (630) plus 2. lBufSize 666 is a separate stored value that is not derived from the
            // column spans.
            ONLINE_PATCONTROLDEFN_tab = new stHdrOO4Otbl()
            {
                szTableName = "ONLINE_PATCONTROLDEFN",
                siNumCol = 11,
                lRecSize = 632,
                lBufSize = 666,
                pColumn = ONLINE_PATCONTROLDEFN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ONLINE_PATCONTROLDEFN_idx
            };
            #endregion table and associated definition array
        }




    }
}
