/*
 * Describes the ONLINE_REQREASON table: four column entries, a unique primary index on Id and a
 * header. The last column uses siType 96, the only entry in these descriptions with that code. The
 * constructor assigns the columns, then the index, then the header that references both.
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ONLINE_REQREASON
    {


        public List<stHdrOO4Ocol> ONLINE_REQREASON_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_REQREASON_idx { get; set; }
        public stHdrOO4Otbl ONLINE_REQREASON_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_REQREASON_tab;
        }



        public ONLINE_REQREASON()
        {

            #region column definition array
            // Reason spans 10–266 (256 bytes) and AssignedUser spans 268–276. AssignedUGroup
            // starts two bytes later, at 278.
            ONLINE_REQREASON_col = new List<stHdrOO4Ocol>
                 {
                new stHdrOO4Ocol()
                {
                    // Id is the only column referenced by an index entry.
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
                    szName = "Reason",
                    siType = 1,
                    lPrec =  255,
                    lBegPos =   10,
                    lEndPos =  266,
                    lMaxLen =  256,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    3,
                    szName = "AssignedUser",
                    siType = 2,
                    lPrec =   10,
                    lBegPos =  268,
                    lEndPos =  276,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    4,
                    szName = "AssignedUGroup",
                    siType = 96,
                    lPrec =    6,
                    lBegPos =  278,
                    lEndPos =  285,
                    lMaxLen =    7,

                }
             };

            #endregion column definition array


            #region index definition array
            ONLINE_REQREASON_idx = new List<stHdrOO4Oindex>();

            // A single-column primary key: siFldsInKey 1, one id in siColIdxId, and lKeyLen 10
            // matching Id's lPrec.
            stHdrOO4Oindex ONLINE_REQREASON_idx_1 = new stHdrOO4Oindex()
            {

                szTableName = "ONLINE_REQREASON",
                siIdxId = 1,
                szName = "ONLINE_REQREASON_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, }
            };

            ONLINE_REQREASON_idx.Add(ONLINE_REQREASON_idx_1);


            #endregion index definition array


            #region table and associated definition array
            // lRecSize 287 is AssignedUGroup's lEndPos (285) plus 2, so the record size can be odd
            // when the last span is odd. lBufSize 294 is stored directly, and siNumCol 4 must
            // track the column list.
            ONLINE_REQREASON_tab = new stHdrOO4Otbl()
            {
                szTableName = "ONLINE_REQREASON",
                siNumCol = 4,
                lRecSize = 287,
                lBufSize = 294,
                pColumn = ONLINE_REQREASON_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ONLINE_REQREASON_idx
            };
            #endregion table and associated definition array
        }




    }
}
