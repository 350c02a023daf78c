/*
 * Describes the DOCTEMPL table: thirteen fixed-offset columns, a primary index on column 1, and a
 * three-column secondary index, all gathered into the header that GetTableDefn returns. As in the
 * other table classes, the lists come from property initializers, which run before the constructor
 * uses them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class DOCTEMPL
    {
        /// <summary>
        /// Most columns are 8-byte siType 2 fields placed two bytes apart. Name (siType 96, lPrec
        /// 50) spans 51 bytes. TEMPLATE (siType 113) spans 484 bytes despite lPrec 1, which pushes
        /// AddToContact to 629.
        /// </summary>
        public List<stHdrOO4Ocol> DOCTEMPL_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = @"DocTempl", siType = 2  , lPrec=10  , lBegPos=   0, lEndPos =   8, lMaxLen =    8 },
            new stHdrOO4Ocol { siColId = 2, szName = @"Name", siType = 96, lPrec=50  , lBegPos=  10, lEndPos =  61, lMaxLen =   51 },
            new stHdrOO4Ocol { siColId = 3, szName = @"ReportId", siType = 2 , lPrec=10  , lBegPos=  63, lEndPos =  71, lMaxLen =    8 },
            new stHdrOO4Ocol { siColId = 4, szName = @"CustomId", siType = 2 , lPrec=10  , lBegPos=  73, lEndPos =  81, lMaxLen =    8 },
            new stHdrOO4Ocol { siColId = 5, szName = @"User", siType = 2 , lPrec=10  , lBegPos=  83, lEndPos =  91, lMaxLen =    8 },
            new stHdrOO4Ocol { siColId = 6, szName = @"Date", siType = 12, lPrec=1   , lBegPos=  93, lEndPos = 101, lMaxLen =    8 },
            new stHdrOO4Ocol { siColId = 7, szName = @"StationId", siType = 2 , lPrec=10  , lBegPos= 103, lEndPos = 111, lMaxLen =    8 },
            new stHdrOO4Ocol { siColId = 8, szName = @"Type", siType = 2 , lPrec=5   , lBegPos= 113, lEndPos = 121, lMaxLen =    8 },
            new stHdrOO4Ocol { siColId = 9, szName = @"ReqAudit", siType = 2 , lPrec=5   , lBegPos= 123, lEndPos = 131, lMaxLen =    8 },
            new stHdrOO4Ocol { siColId =10, szName = @"Deleted", siType = 2 , lPrec=5   , lBegPos= 133, lEndPos = 141, lMaxLen =    8 },
            new stHdrOO4Ocol { siColId =11, szName = @"TEMPLATE", siType =113 , lPrec=1   , lBegPos= 143, lEndPos = 627, lMaxLen =  484 },
            new stHdrOO4Ocol { siColId =12, szName = @"AddToContact", siType = 2 , lPrec=5   , lBegPos= 629, lEndPos = 637, lMaxLen =    8 },
            new stHdrOO4Ocol { siColId =13, szName = @"AtTab" , siType = 2 , lPrec=10  , lBegPos= 639, lEndPos = 647, lMaxLen =    8 }
        };

        public List<stHdrOO4Oindex> DOCTEMPL_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName = @"DOCTEMPL", siIdxId= 1, szName = @"DOCTEMPL_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen=10, siColIdxId = new short[] { 1} },
            new stHdrOO4Oindex { szTableName = @"DOCTEMPL", siIdxId= 2, szName = @"DOCTEMPL_TYPE", siPrimary= 0, siUnique= 0, siFldsInKey= 3, lKeyLen=30, siColIdxId = new short[] { 8, 3, 4} }
        };

        public stHdrOO4Otbl DOCTEMPL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the constructor's header, unless it has been replaced through the public
            // setter.
            return DOCTEMPL_tab;
        }

        public DOCTEMPL()
        {
            // lRecSize 649 is AtTab's lEndPos of 647 plus 2. siPrimaryIdx 0 is DOCTEMPL_PRIMARY's
            // position in DOCTEMPL_idx. pColumn and pIndex share those list objects, so later
            // edits to the lists show through the header.
            DOCTEMPL_tab = new stHdrOO4Otbl
            {
                szTableName = "DOCTEMPL", siNumCol = 13, lRecSize = 649, lBufSize = 714, pColumn = DOCTEMPL_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = DOCTEMPL_idx
            };
        }
    }
}
