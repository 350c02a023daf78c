/*
 * Describes the two-column ONLINE_REQAPPTJT table, whose single primary index is a composite key
 * over both columns. The constructor builds the column list, the index list and then a header that
 * points at them. GetTableDefn returns that header.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ONLINE_REQAPPTJT
    {


        public List<stHdrOO4Ocol> ONLINE_REQAPPTJT_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_REQAPPTJT_idx { get; set; }
        public stHdrOO4Otbl ONLINE_REQAPPTJT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_REQAPPTJT_tab;
        }



        public ONLINE_REQAPPTJT()
        {

            #region column definition array
            // RequestId spans 0–8 and Appointment spans 10–18. Both are 8-byte siType 2 entries
            // with lPrec 10.
            ONLINE_REQAPPTJT_col = new List<stHdrOO4Ocol>
                 {
                new stHdrOO4Ocol()
                {
                    siColId =    1,
                    szName = "RequestId",
                    siType = 2,
                    lPrec =   10,
                    lBegPos =    0,
                    lEndPos =    8,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    2,
                    szName = "Appointment",
                    siType = 2,
                    lPrec =   10,
                    lBegPos =   10,
                    lEndPos =   18,
                    lMaxLen =    8,

                }
             };

            #endregion column definition array


            #region index definition array
            ONLINE_REQAPPTJT_idx = new List<stHdrOO4Oindex>();

            // The key covers siColId 1 then 2, so siFldsInKey is 2. lKeyLen 20 is the sum of the
            // two columns' lPrec (10 + 10). Because siUnique is 1, the same pair cannot appear
            // twice, while either value alone may repeat.
            stHdrOO4Oindex ONLINE_REQAPPTJT_idx_1 = new stHdrOO4Oindex()
            {

                szTableName = "ONLINE_REQAPPTJT",
                siIdxId = 1,
                szName = "ONLINE_REQAPPTJT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2, }
            };

            ONLINE_REQAPPTJT_idx.Add(ONLINE_REQAPPTJT_idx_1);


            #endregion index definition array


            #region table and associated definition array
            // lRecSize 20 is Appointment's lEndPos (18) plus 2. lBufSize 26 is set directly.
            // siPrimaryIdx 0 is the position of the only index in the list.
            ONLINE_REQAPPTJT_tab = new stHdrOO4Otbl()
            {
                szTableName = "ONLINE_REQAPPTJT",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = ONLINE_REQAPPTJT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ONLINE_REQAPPTJT_idx
            };
            #endregion table and associated definition array
        }




    }
}
