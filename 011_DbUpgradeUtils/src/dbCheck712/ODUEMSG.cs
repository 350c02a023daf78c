/*
 * Describes the ODUEMSG table: five columns, of which the first is the sole key, assembled in the
 * constructor into a column list, an index list and a table record referring to both; GetTableDefn
 * returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
    
namespace DbUpgradeUtils.dbCheck712
    {
    public class ODUEMSG
        {
        public List<stHdrOO4Ocol> ODUEMSG_col {get; set;}
        public List<stHdrOO4Oindex> ODUEMSG_idx {get; set;}
        public stHdrOO4Otbl ODUEMSG_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
            {
            return this.ODUEMSG_tab;
            }

        public ODUEMSG()
            {
            // Only OdueMsg is type 96 (lPrec 6, lMaxLen 7); the four others are type 2 with lPrec
            // 5 and lMaxLen 8, each starting two past the previous end: 9, 19, 29, 39.
            this.ODUEMSG_col = new List<stHdrOO4Ocol>()
                {
                new stHdrOO4Ocol {  siColId =1, szName ="OdueMsg", siType =96, lPrec =       6, lBegPos =0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {  siColId =2, szName ="Producer", siType =2, lPrec =       5, lBegPos =9, lEndPos = 17, lMaxLen = 8},
                new stHdrOO4Ocol {  siColId =3, szName ="GroupLeader", siType =2, lPrec =       5, lBegPos =19, lEndPos = 27, lMaxLen = 8},
                new stHdrOO4Ocol {  siColId =4, szName ="PatientManager", siType =2, lPrec =       5, lBegPos =29, lEndPos = 37, lMaxLen = 8},
                new stHdrOO4Ocol {  siColId =5, szName ="OtherRecipients", siType =2, lPrec =       5, lBegPos =39, lEndPos = 47, lMaxLen = 8},
                };
            // lKeyLen 9 is OdueMsg's lMaxLen 7 plus 2.
            this.ODUEMSG_idx = new List<stHdrOO4Oindex>
                {
                new stHdrOO4Oindex {  szTableName="ODUEMSG", siIdxId =1, szName ="ODUEMSG_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =1, lKeyLen =9, siColIdxId =new short[] {1} },
                };
            // lRecSize 49 is the last end, 47, plus 2.
            this.ODUEMSG_tab = new stHdrOO4Otbl
                {
                szTableName    = "ODUEMSG",
                siNumCol        =  5,
                lRecSize  =    49,
                lBufSize        =74,
                pColumn   =  ODUEMSG_col,
                siNumIdx        =1,
                siPrimaryIdx    =0,
                pIndex        =ODUEMSG_idx
                };
            }
        }
    }
