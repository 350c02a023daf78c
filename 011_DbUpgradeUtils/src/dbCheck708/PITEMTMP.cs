/*
 * Sets out the PITEMTMP table as literal data. The constructor fills 17 column descriptors and 2
 * index descriptors, then builds a header referencing both lists, which GetTableDefn returns. Many
 * column names match PITEM's (Patient, AnsType, AnsYes, AnsList, AnsListDesc, PItem, PForm,
 * PItemImg), but rows are keyed by JobId and LineId. Its ANSTEXT column is type 112 with a
 * 484-byte slot, where PITEM's AnsText is type 1 with 4001 bytes.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PITEMTMP
    {
        /// <summary>
        /// Column descriptors. siColIdxId values in the index entries are these siColId numbers.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PITEMTMP_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PITEMTMP_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PITEMTMP_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PITEMTMP_tab;
        }

        /// <summary>
        /// Assignment order matters here: the header reads PITEMTMP_col and PITEMTMP_idx, which are
        /// null until set.
        /// </summary>
        public PITEMTMP()
        {

            // Columns are laid end to end, each ending at lBegPos + lMaxLen, with a two-byte step
            // between them. Text has lPrec 255 and lMaxLen 256, so it spans 40 to 296 and AnsType
            // starts at 298. ANSTEXT, the only type 112 column, spans 318 to 802.
            PITEMTMP_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            // JobId and LineId, the first two columns, form the primary key below.
            siColId = 1,
            szName = "JobId",
            siType = 2,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 2,
            szName = "LineId",
            siType = 2,
            lPrec = 10,
            lBegPos = 10,
            lEndPos = 18,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 3,
            szName = "Patient",
            siType = 2,
            lPrec = 10,
            lBegPos = 20,
            lEndPos = 28,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 4,
            szName = "Type",
            siType = 2,
            lPrec = 5,
            lBegPos = 30,
            lEndPos = 38,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 5,
            szName = "Text",
            siType = 1,
            lPrec = 255,
            lBegPos = 40,
            lEndPos = 296,
            lMaxLen = 256
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 6,
            szName = "AnsType",
            siType = 2,
            lPrec = 5,
            lBegPos = 298,
            lEndPos = 306,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 7,
            szName = "AnsYes",
            siType = 2,
            lPrec = 5,
            lBegPos = 308,
            lEndPos = 316,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 8,
            szName = "ANSTEXT",
            siType = 112,
            lPrec = 1,
            lBegPos = 318,
            lEndPos = 802,
            lMaxLen = 484
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 9,
            szName = "AnsList",
            siType = 96,
            lPrec = 6,
            lBegPos = 804,
            lEndPos = 811,
            lMaxLen = 7
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 10,
            szName = "AnsListDesc",
            siType = 1,
            lPrec = 50,
            lBegPos = 813,
            lEndPos = 864,
            lMaxLen = 51
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 11,
            szName = "FormType",
            siType = 2,
            lPrec = 5,
            lBegPos = 866,
            lEndPos = 874,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 12,
            szName = "PtSigDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 876,
            lEndPos = 884,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 13,
            szName = "PtSigId",
            siType = 2,
            lPrec = 10,
            lBegPos = 886,
            lEndPos = 894,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 14,
            szName = "PItem",
            siType = 2,
            lPrec = 10,
            lBegPos = 896,
            lEndPos = 904,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 15,
            szName = "PForm",
            siType = 2,
            lPrec = 10,
            lBegPos = 906,
            lEndPos = 914,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 16,
            szName = "PItemImg",
            siType = 2,
            lPrec = 10,
            lBegPos = 916,
            lEndPos = 924,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 17,
            szName = "SubLevel",
            siType = 2,
            lPrec = 5,
            lBegPos = 926,
            lEndPos = 934,
            lMaxLen = 8
        }
    ,
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PITEMTMP_indx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();

            // First entry, hence siPrimaryIdx 0 in the header. JobId and LineId are 8 bytes each,
            // so lKeyLen is 10 + 10 = 20.
            PITEMTMP_indx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() 
            {
            szTableName = "PITEMTMP",
            siIdxId = 1,
            szName = "PITEMTMP_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 20,
            siColIdxId = new short[]{1,2}
            } );
// A unique entry with no key columns: siFldsInKey 0, lKeyLen 0 and an empty siColIdxId.
PITEMTMP_indx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() 
            {
            szTableName = "PITEMTMP",
            siIdxId = 2,
            szName = "SYS_IL0000035052C00008$$",
            siPrimary = 0,
            siUnique = 1,
            siFldsInKey = 0,
            lKeyLen = 0,
            siColIdxId = new short[]{}
            } );

            // The property takes the same list object the entries were added to.
            PITEMTMP_idx = PITEMTMP_indx;
            
            // lRecSize 936 is SubLevel's lEndPos 934 plus 2. siNumCol 17 and siNumIdx 2 must track
            // the two lists.
            PITEMTMP_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){
                szTableName = "PITEMTMP",
                siNumCol = 17,
                lRecSize = 936,
                lBufSize = 1018,
                pColumn = PITEMTMP_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PITEMTMP_idx
            };


        }
    }
   
}
