/*
 * Describes the ONLINE_REQEVENT table: five column entries, a unique primary index on Id and a
 * header holding the counts and sizes. The constructor builds the lists before the header, because
 * the header's initializer copies the list references from the properties. GetTableDefn returns
 * the header.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ONLINE_REQEVENT
    {


        public List<stHdrOO4Ocol> ONLINE_REQEVENT_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_REQEVENT_idx { get; set; }
        public stHdrOO4Otbl ONLINE_REQEVENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_REQEVENT_tab;
        }



        public ONLINE_REQEVENT()
        {

            #region column definition array
            // Four of the five columns are 8-byte siType 2 entries with lPrec 10. Details is the
            // only siType 1 entry, spanning 30–286 (256 bytes), which pushes Audit to 288–296.
            ONLINE_REQEVENT_col = new List<stHdrOO4Ocol>
                 {
                new stHdrOO4Ocol()
                {
                    // Only Id is indexed. RequestId, Event and Audit hold 10-precision values, but
                    // no index entry refers to them here.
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
                    szName = "RequestId",
                    siType = 2,
                    lPrec =   10,
                    lBegPos =   10,
                    lEndPos =   18,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    3,
                    szName = "Event",
                    siType = 2,
                    lPrec =   10,
                    lBegPos =   20,
                    lEndPos =   28,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    4,
                    szName = "Details",
                    siType = 1,
                    lPrec =  255,
                    lBegPos =   30,
                    lEndPos =  286,
                    lMaxLen =  256,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    5,
                    szName = "Audit",
                    siType = 2,
                    lPrec =   10,
                    lBegPos =  288,
                    lEndPos =  296,
                    lMaxLen =    8,

                }
             };

            #endregion column definition array


            #region index definition array
            ONLINE_REQEVENT_idx = new List<stHdrOO4Oindex>();

            // siColIdxId { 1 } names Id by its siColId. lKeyLen 10 equals Id's lPrec.
            stHdrOO4Oindex ONLINE_REQEVENT_idx_1 = new stHdrOO4Oindex()
            {

                szTableName = "ONLINE_REQEVENT",
                siIdxId = 1,
                szName = "ONLINE_REQEVENT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, }
            };

            ONLINE_REQEVENT_idx.Add(ONLINE_REQEVENT_idx_1);


            #endregion index definition array


            #region table and associated definition array
            // siNumCol 5 matches the list. lRecSize 298 is Audit's lEndPos (296) plus 2. lBufSize
            // 314 is a separately stored value.
            ONLINE_REQEVENT_tab = new stHdrOO4Otbl()
            {
                szTableName = "ONLINE_REQEVENT",
                siNumCol = 5,
                lRecSize = 298,
                lBufSize = 314,
                pColumn = ONLINE_REQEVENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ONLINE_REQEVENT_idx
            };
            #endregion table and associated definition array
        }




    }
}
