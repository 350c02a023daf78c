/*
 * Builds an in-memory description of the PTPHYSH table, with eight column records, two index
 * records and one table record that points at both lists. All of it is set up in the constructor,
 * so the definition is complete once the object exists and no further call is needed. GetTableDefn
 * then hands out the table record.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using DbUpgradeUtils.dbCheckShared;
    using System;
    using System.Collections.Generic;
    using dci = DbUpgradeUtils.dbCheckShared;

    public class PTPHYSH
    {
        public List<dci.stHdrOO4Ocol> PTPHYSH_col { get; set; }
        public List<dci.stHdrOO4Oindex> PTPHYSH_idx { get; set; }
        public dci.stHdrOO4Otbl PTPHYSH_tab { get; set; }

        /// <summary>
        /// Returns whatever record PTPHYSH_tab holds; its public setter lets a caller replace the
        /// record built by the constructor.
        /// </summary>
        public dci.stHdrOO4Otbl GetTableDefn()
        {
            return PTPHYSH_tab;
        }

        public PTPHYSH()
        {
            // Column offsets chain: each column starts two bytes past the previous lEndPos and
            // ends lMaxLen bytes later. Comment therefore runs from 50 to 50+4001=4051, and
            // Deleted starts at 4053. Type 1 columns have lMaxLen one above lPrec, while type 2
            // columns take 8.
            this.PTPHYSH_col = new List<dci.stHdrOO4Ocol>
            {
                 new dci.stHdrOO4Ocol{ siColId= 1 ,szName= "PtPhysH" ,siType= 2 ,lPrec= 10 ,lBegPos= 0 ,lEndPos= 8 ,lMaxLen= 8},
                   new dci.stHdrOO4Ocol { siColId = 2, szName = "PtPhys", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 4, szName = "Physician", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 5, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 6, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 50, lEndPos = 4051, lMaxLen = 4001 },
                   new dci.stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 }
           };

            var PTPHYSH_idxs = new List<dci.stHdrOO4Oindex>();
            PTPHYSH_idxs.Add(new dci.stHdrOO4Oindex { szTableName = "PTPHYSH", siIdxId = 1, szName = "PTPHYSH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PTPHYSH_idxs.Add(new dci.stHdrOO4Oindex { szTableName = "PTPHYSH", siIdxId = 2, szName = "PTPHYSH_PTPHYSPATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });

            // This must be set before the table record below is built, because pIndex reads this
            // property; done later, pIndex would be null.
            this.PTPHYSH_idx = PTPHYSH_idxs;

            // lRecSize is the last lEndPos plus 2 (4071+2=4073). siPrimaryIdx is the zero-based
            // list position of PTPHYSH_PRIMARY (0), while its siIdxId is 1. pColumn and pIndex
            // share the list instances, so later list edits show through, but siNumCol and
            // siNumIdx keep the counts taken here.
            PTPHYSH_tab = new dci.stHdrOO4Otbl { szTableName = "PTPHYSH", siNumCol = (short)(PTPHYSH_col.Count), lRecSize = 4073, lBufSize = 4106, pColumn = PTPHYSH_col, siNumIdx = (short)(PTPHYSH_idxs.Count), siPrimaryIdx = 0, pIndex = PTPHYSH_idx };

        }
    }
}
