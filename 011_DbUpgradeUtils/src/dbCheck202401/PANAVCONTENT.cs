/*
 * Captures the PANAVCONTENT table layout: five column descriptors, a unique primary index on
 * PANAVCONTENTID, and a table descriptor that holds both lists. GetTableDefn returns the
 * descriptor once the constructor has built it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
		public class PANAVCONTENT
    {
    	public List<stHdrOO4Ocol> PANAVCONTENT_col
        {
            get;
            set;
        }
    	public List<stHdrOO4Oindex> PANAVCONTENT_idx
        {
            get;
            set;
        }		
        public stHdrOO4Otbl PANAVCONTENT_tab
        {
            get;
            set;
        }

		/// <summary>
		/// Returns PANAVCONTENT_tab as currently set.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
        {
            return PANAVCONTENT_tab;
        }

        public PANAVCONTENT()
        {
            // PANAVCONTENT has siType 112 and lPrec 1 but spans 484 bytes, from 83 to 567. That is
            // the same width as the FILEBLOB column in PAFILES. PANAVID_FK is an ordinary 8-byte
            // column with no index of its own.
            PANAVCONTENT_col = new List<stHdrOO4Ocol>() 
			{
			    new stHdrOO4Ocol(){siColId = 1, szName = @"PANAVCONTENTID",siType = 2, lPrec = 0,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 2, szName = @"PANAVID_FK",siType = 2, lPrec = 0,lBegPos = 10,lEndPos = 18,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 3, szName = @"PANAVCONTENTNAME",siType = 1, lPrec = 50,lBegPos = 20,lEndPos = 71,lMaxLen = 51 },
			    new stHdrOO4Ocol(){siColId = 4, szName = @"PANAVCONTENTTYPE",siType = 2, lPrec = 0,lBegPos = 73,lEndPos = 81,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 5, szName = @"PANAVCONTENT",siType = 112, lPrec = 1,lBegPos = 83,lEndPos = 567,lMaxLen = 484 }			
            };
            
            
            PANAVCONTENT_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 10 is the 8-byte PANAVCONTENTID plus 2.
            PANAVCONTENT_idx.Add(new  stHdrOO4Oindex()
			{
                szTableName = @"PANAVCONTENT",
                siIdxId = 1,
                szName = @"PANAVCONTENT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}
			});            

            
            // lRecSize 569 is the last lEndPos, 567, plus 2. siNumCol 5 and siNumIdx 1 must match
            // the two lists if columns or indexes are added.
            PANAVCONTENT_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PANAVCONTENT",
                siNumCol = 5,
                lRecSize = 569,
                lBufSize = 590,
                pColumn = PANAVCONTENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PANAVCONTENT_idx
            };
  
        }
    }
}
