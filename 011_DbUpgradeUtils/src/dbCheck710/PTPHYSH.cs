/*
 * Describes the PTPHYSH table as fixed in-memory data. The constructor fills a list of eight
 * column entries and a list of two index entries, then builds a table header that refers to both
 * lists, and GetTableDefn returns that header. Nothing here reads a database. Every value is a
 * literal, so the counts and offsets in the header must be kept in step with the lists by hand.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTPHYSH
    {
        public List<stHdrOO4Ocol> PTPHYSH_col { get; set; }

        public List<stHdrOO4Oindex> PTPHYSH_idx { get; set; }

        public stHdrOO4Otbl PTPHYSH_tab { get; set; }

        /// <summary>
        /// Returns whatever PTPHYSH_tab holds at call time, which may be a header a caller has
        /// since put in its place.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTPHYSH_tab;
        }
        public PTPHYSH()
        {
            // Offsets form one chain: each lEndPos is lBegPos plus lMaxLen, and the next column
            // starts two past it. Comment has lMaxLen 4001, its lPrec 4000 plus one, so it runs
            // from 50 to 4051 and Deleted starts at 4053. Audit ends at 4071.
            this.PTPHYSH_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "PtPhysH",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "PtPhys",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Patient",
                siType = 2,
                lPrec = 10,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "Physician",
                siType = 2,
                lPrec = 10,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "IsPrimary",
                siType = 2,
                lPrec = 5,
                lBegPos = 40,
                lEndPos = 48,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "Comment",
                siType = 1,
                lPrec = 4000,
                lBegPos = 50,
                lEndPos = 4051,
                lMaxLen = 4001
            },
            new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 4053,
                lEndPos = 4061,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 4063,
                lEndPos = 4071,
                lMaxLen = 8
            }
        };

            // siColIdxId holds siColId values, so {2, 3} keys on PtPhys and then Patient. Each key
            // column here counts 10 toward lKeyLen, so one column gives 10 and two give 20.
            this.PTPHYSH_idx = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex()
            {
                szTableName = "PTPHYSH",
                siIdxId = 1,
                szName = "PTPHYSH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            },
            new stHdrOO4Oindex()
            {
                szTableName = "PTPHYSH",
                siIdxId = 2,
                szName = "PTPHYSH_PTPHYSPATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 3 }
            }
        };

            // Assigned last because pColumn and pIndex take references to the lists set above;
            // done first, both would be null. lRecSize 4073 is Audit's end 4071 plus two, and
            // siPrimaryIdx 0 is the zero-based position of PTPHYSH_PRIMARY in pIndex.
            this.PTPHYSH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPHYSH",
                siNumCol = 8,
                lRecSize = 4073,
                lBufSize = 4106,
                pColumn = this.PTPHYSH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PTPHYSH_idx
            };
        }
    }
}
