/*
 * Builds fixed in-memory definitions of six tables, each giving its columns with byte positions
 * and lengths, its indexes, and a table header that ties the two together. Every class fills the
 * same three parts in its constructor: the column list first, then an index list whose entries
 * name columns by siColId, then the header, which takes both lists along with counts and sizes
 * typed in by hand. GetTableDefn hands back that header, so constructing the class is the only
 * setup needed before calling it. The classes share no state, and each instance builds its own
 * lists. Two pairs follow one pattern: a history table repeats another table's columns behind one
 * new leading key column, which shifts every position by 10.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck710
{
    //
    // TXPOPAP class is used to hold Primary Treatment Plan Option
    //       Arch Appliance 710 table columns
    //
    public class TXPOPAP
    {
        /// <summary>
        /// Columns are in siColId order; indexes refer to them by siColId, so these ids must stay
        /// unique and match the numbers used in siColIdxId. Every column of siType 2 or 12 in this
        /// file has lMaxLen 8.
        /// </summary>
        public List <stHdrOO4Ocol> TXPOPAP_col {get; set;}
        /// <summary>
        /// Index list, assigned from the local hdr2Idx once its single entry has been added.
        /// </summary>
        public List <stHdrOO4Oindex> TXPOPAP_idx {get; set;}
        /// <summary>
        /// Table header, built last in the constructor because it takes the finished column and
        /// index lists as pColumn and pIndex.
        /// </summary>
        public stHdrOO4Otbl TXPOPAP_tab {get; set;}

        /// <summary>
        /// Returns whatever TXPOPAP_tab currently holds; because the property has a public setter,
        /// that may differ from the header the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        { 
            return TXPOPAP_tab;
        }

        /// <summary>
        /// Positions follow one rule: each column's lEndPos is lBegPos plus lMaxLen, and the next
        /// column begins two past that end. For example, AppUser runs from 20 to 20 + 8 = 28, so
        /// AppDateTime begins at 30.
        /// </summary>
        public TXPOPAP()
        {
            //
            // Primary Treatment Plan Option Arch Appliance 710 table details
            //
            TXPOPAP_col = new List <stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "TxPOpt", siType = 2, 
                                    lPrec = 10, lBegPos = 0,   lEndPos = 8,   lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "ConsultantType", siType = 2, 
                                    lPrec = 5,  lBegPos = 10,  lEndPos = 18,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "AppUser", siType = 2, 
                                    lPrec = 10, lBegPos = 20,  lEndPos = 28,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "AppDateTime", siType = 12, 
                                    lPrec = 1,  lBegPos = 30,  lEndPos = 38,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "Approved", siType = 2, 
                                    lPrec = 5,  lBegPos = 40,  lEndPos = 48,  lMaxLen = 8}
            };

            List <stHdrOO4Oindex> hdr2Idx = new List<stHdrOO4Oindex>{};

            // Composite primary key over siColId 1 and 2 (TxPOpt, ConsultantType); siFldsInKey has
            // to equal the length of siColIdxId. Every index in this file has an lKeyLen of 10 per
            // key field, so two fields give 20 here even though ConsultantType has lPrec 5.
            hdr2Idx.Add (new stHdrOO4Oindex {szTableName = "TXPOPAP",
                                             siIdxId     = 1,
                                             szName      = "TXPOPAP_PRIMARY",
                                             siPrimary   = 1,
                                             siUnique    = 1,
                                             siFldsInKey = 2,
                                             lKeyLen     = 20,
                                             siColIdxId = new short[] {1, 2} } );
            TXPOPAP_idx = hdr2Idx;
            // siNumCol and siNumIdx are typed in by hand and must match the list counts, 5 and 1.
            // lRecSize is the last lEndPos plus 2: Approved ends at 48, which gives 50.
            // siPrimaryIdx is 0, and the primary index is the first entry in the list.
            TXPOPAP_tab = new stHdrOO4Otbl
            { szTableName = "TXPOPAP", siNumCol = 5, lRecSize = 50, lBufSize = 74,
              pColumn     = TXPOPAP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TXPOPAP_idx
            };
        }
    }
  
    //
    // TXPOPT class is used to hold the Treatment Plan Opt 710 table columns
    //
    public class TXPOPT
    {
        /// <summary>
        /// Description at siColId 3 is the only column here whose lMaxLen is not 8, so it moves
        /// every later position off the steps of ten.
        /// </summary>
        public List <stHdrOO4Ocol> TXPOPT_col {get; set;}
        public List <stHdrOO4Oindex> TXPOPT_idx {get; set;}
        public stHdrOO4Otbl TXPOPT_tab {get; set;}

        /// <summary>
        /// Returns TXPOPT_tab as it currently stands, in the same way as the other classes.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        { 
            return TXPOPT_tab;
        }



        /// <summary>
        /// Description has lPrec 60 and lMaxLen 61. Every siType 1 and 96 column in this file has
        /// an lMaxLen one more than its lPrec. It spans 20 to 81, so NeedsConsultantAppr starts at
        /// 83 instead of 80, and all later columns stay offset by 3.
        /// </summary>
        public TXPOPT()
        {
            //
            // Treatment Plan Option 710 table details
            //
            TXPOPT_col = new List <stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "TxPOpt", siType = 2, 
                                    lPrec = 10,   lBegPos = 0,   lEndPos = 8,   lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "TxPlan", siType = 2, 
                                    lPrec = 10,  lBegPos = 10,  lEndPos = 18,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Description", siType = 1, 
                                    lPrec = 60,  lBegPos = 20,  lEndPos = 81,  lMaxLen = 61},
                new stHdrOO4Ocol {siColId = 4, szName = "NeedsConsultantAppr", siType = 2, 
                                    lPrec = 5,  lBegPos = 83,  lEndPos = 91,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "InstructorApproved", siType = 2, 
                                    lPrec = 5,  lBegPos = 93,  lEndPos = 101,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "Total", siType = 2, 
                                    lPrec = 0,  lBegPos = 103,  lEndPos = 111,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "InsTotal", siType = 2, 
                                    lPrec = 0,  lBegPos = 113,  lEndPos = 121,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 8, szName = "AppUser", siType = 2, 
                                    lPrec = 10,  lBegPos = 123,  lEndPos = 131,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 9, szName = "AppDateTime", siType = 12, 
                                    lPrec = 1,  lBegPos = 133,  lEndPos = 141,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 10, szName = "AppNA", siType = 2, 
                                    lPrec = 5,  lBegPos = 143,  lEndPos = 151,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 11, szName = "Deleted", siType = 2, 
                                    lPrec = 5,  lBegPos = 153,  lEndPos = 161,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 12, szName = "Audit", siType = 2, 
                                    lPrec = 10,  lBegPos = 163,  lEndPos = 171,  lMaxLen = 8},
            };

            // Index entries are added in siIdxId order, with the primary index first.
            List <stHdrOO4Oindex> hdr2Idx = new List<stHdrOO4Oindex>{};

            // In this file, siPrimary and siUnique are both 1 only on the first index of each
            // table; secondary indexes set both to 0.
            hdr2Idx.Add (new stHdrOO4Oindex {szTableName = "TXPOPT",
                                             siIdxId     = 1,
                                             szName      = "TXPOPT_PRIMARY",
                                             siPrimary   = 1,
                                             siUnique    = 1,
                                             siFldsInKey = 1,
                                             lKeyLen     = 10,
                                             siColIdxId = new short[] {1} } );
            // Non-unique secondary index on siColId 2 (TxPlan), so many rows can share a TxPlan
            // value; its siIdxId continues the numbering at 2.
            hdr2Idx.Add (new stHdrOO4Oindex {szTableName = "TXPOPT",
                                             siIdxId     = 2,
                                             szName      = "TXPOPT_TXPLAN",
                                             siPrimary   = 0,
                                             siUnique    = 0,
                                             siFldsInKey = 1,
                                             lKeyLen     = 10,
                                             siColIdxId = new short[] {2} } );
            TXPOPT_idx = hdr2Idx;
            // lRecSize 173 is Audit's lEndPos 171 plus 2. When columns or indexes change, siNumCol
            // 12 and siNumIdx 2 must be updated by hand to match the list sizes.
            TXPOPT_tab = new stHdrOO4Otbl
            { szTableName = "TXPOPT", siNumCol = 12, lRecSize = 173, lBufSize = 234,
              pColumn     = TXPOPT_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPOPT_idx
            };
        }
    }

    //
    // TXPOPTH class is used to hold the Treatment Plan Opt History 710 table columns
    //
    public class TXPOPTH
    {
        /// <summary>
        /// These are the TXPOPT columns in the same order, preceded by a new TxPOptH column, which
        /// moves every inherited position up by 10.
        /// </summary>
        public List <stHdrOO4Ocol> TXPOPTH_col {get; set;}
        public List <stHdrOO4Oindex> TXPOPTH_idx {get; set;}
        public stHdrOO4Otbl TXPOPTH_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
        { 
            return TXPOPTH_tab;
        }



        /// <summary>
        /// Worked shift: Description sits at 20 to 81 in TXPOPT and at 30 to 91 here, and the
        /// record size grows from 173 to 183. A column change made in TXPOPT has to be repeated
        /// here, with the 10 offset applied, for the two layouts to stay parallel.
        /// </summary>
        public TXPOPTH()
        {
            //
            // Treatment Plan Option History 710 table details
            //
            TXPOPTH_col = new List <stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "TxPOptH", siType = 2, 
                                    lPrec = 10,   lBegPos = 0,   lEndPos = 8,   lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "TxPOpt", siType = 2, 
                                    lPrec = 10,  lBegPos = 10,  lEndPos = 18,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "TxPlan", siType = 2, 
                                    lPrec = 10,  lBegPos = 20,  lEndPos = 28,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "Description", siType = 1, 
                                    lPrec = 60,  lBegPos = 30,  lEndPos = 91,  lMaxLen = 61},
                new stHdrOO4Ocol {siColId = 5, szName = "NeedsConsultantAppr", siType = 2, 
                                    lPrec = 5,  lBegPos = 93,  lEndPos = 101,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "InstructorApproved", siType = 2, 
                                    lPrec = 5,  lBegPos = 103,  lEndPos = 111,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "Total", siType = 2, 
                                    lPrec = 0,  lBegPos = 113,  lEndPos = 121,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 8, szName = "InsTotal", siType = 2, 
                                    lPrec = 0,  lBegPos = 123,  lEndPos = 131,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 9, szName = "AppUser", siType = 2, 
                                    lPrec = 10,  lBegPos = 133,  lEndPos = 141,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 10, szName = "AppDateTime", siType = 12, 
                                    lPrec = 1,  lBegPos = 143,  lEndPos = 151,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 11, szName = "AppNA", siType = 2, 
                                    lPrec = 5,  lBegPos = 153,  lEndPos = 161,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 12, szName = "Deleted", siType = 2, 
                                    lPrec = 5,  lBegPos = 163,  lEndPos = 171,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 13, szName = "Audit", siType = 2, 
                                    lPrec = 10,  lBegPos = 173,  lEndPos = 181,  lMaxLen = 8}
            };

            List <stHdrOO4Oindex> hdr2Idx = new List<stHdrOO4Oindex>{};

            // The primary key is the new TxPOptH column at siColId 1, so several rows here may
            // carry the same TxPOpt value.
            hdr2Idx.Add (new stHdrOO4Oindex {szTableName = "TXPOPTH",
                                             siIdxId     = 1,
                                             szName      = "TXPOPTH_PRIMARY",
                                             siPrimary   = 1,
                                             siUnique    = 1,
                                             siFldsInKey = 1,
                                             lKeyLen     = 10,
                                             siColIdxId = new short[] {1} } );
            // Non-unique index on TxPOpt, which has column id 2 here instead of the id 1 it has in
            // TXPOPT.
            hdr2Idx.Add (new stHdrOO4Oindex {szTableName = "TXPOPTH",
                                             siIdxId     = 2,
                                             szName      = "TXPOPTH_TXPOPT",
                                             siPrimary   = 0,
                                             siUnique    = 0,
                                             siFldsInKey = 1,
                                             lKeyLen     = 10,
                                             siColIdxId = new short[] {2} } );
            TXPOPTH_idx = hdr2Idx;
            // lRecSize 183 is Audit's lEndPos 181 plus 2; siNumCol 13 and siNumIdx 2 match the
            // lists built above.
            TXPOPTH_tab = new stHdrOO4Otbl
            { szTableName = "TXPOPTH", siNumCol = 13, lRecSize = 183, lBufSize = 250,
              pColumn     = TXPOPTH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPOPTH_idx
            };
        }
    }
  
    //
    // TXPPRB class is used to hold the Plan Problems 710 table columns
    //
    public class TXPPRB
    {
        /// <summary>
        /// All four columns have lMaxLen 8, so positions step by exactly 10: 0, 10, 20 and 30.
        /// </summary>
        public List <stHdrOO4Ocol> TXPPRB_col {get; set;}
        public List <stHdrOO4Oindex> TXPPRB_idx {get; set;}
        public stHdrOO4Otbl TXPPRB_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
        { 
            return TXPPRB_tab;
        }



        /// <summary>
        /// Because every column is 8 long, lRecSize works out to 4 × 10 = 40, the value the header
        /// sets.
        /// </summary>
        public TXPPRB()
        {
            //
            // Plan Problems 710 table details
            //
            TXPPRB_col = new List <stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "TxPlan", siType = 2, 
                                    lPrec = 10,   lBegPos = 0,   lEndPos = 8,   lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "PtPrb", siType = 2, 
                                    lPrec = 10,  lBegPos = 10,  lEndPos = 18,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Deleted", siType = 2, 
                                    lPrec = 5,  lBegPos = 20,  lEndPos = 28,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "Audit", siType = 2, 
                                    lPrec = 10,  lBegPos = 30,  lEndPos = 38,  lMaxLen = 8}
            };

            List <stHdrOO4Oindex> hdr2Idx = new List<stHdrOO4Oindex>{};

            // Composite primary key over siColId 1 and 2 in that order, TxPlan then PtPrb;
            // siFldsInKey 2 and lKeyLen 20 follow from the two-field key.
            hdr2Idx.Add (new stHdrOO4Oindex {szTableName = "TXPPRB",
                                             siIdxId     = 1,
                                             szName      = "TXPPRB_PRIMARY",
                                             siPrimary   = 1,
                                             siUnique    = 1,
                                             siFldsInKey = 2,
                                             lKeyLen     = 20,
                                             siColIdxId = new short[] {1, 2} } );
            // Non-unique index on PtPrb alone; the primary key starts with TxPlan and so does not
            // begin with PtPrb.
            hdr2Idx.Add (new stHdrOO4Oindex {szTableName = "TXPPRB",
                                             siIdxId     = 2,
                                             szName      = "TXPPRB_PTPRB",
                                             siPrimary   = 0,
                                             siUnique    = 0,
                                             siFldsInKey = 1,
                                             lKeyLen     = 10,
                                             siColIdxId = new short[] {2} } );
            TXPPRB_idx = hdr2Idx;
            // siNumCol 4 and siNumIdx 2 match the lists built above; lRecSize is Audit's lEndPos
            // 38 plus 2.
            TXPPRB_tab = new stHdrOO4Otbl
            { szTableName = "TXPPRB", siNumCol = 4, lRecSize = 40, lBufSize = 58,
              pColumn     = TXPPRB_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPPRB_idx
            };
        }
    }
  
    //
    // TXPPRBH class is used to hold the Plan Problems History 710 table columns
    //
    public class TXPPRBH
    {
        /// <summary>
        /// These are TXPPRB's four columns behind a new TxPPrbH column, each shifted up by 10.
        /// </summary>
        public List <stHdrOO4Ocol> TXPPRBH_col {get; set;}
        public List <stHdrOO4Oindex> TXPPRBH_idx {get; set;}
        public stHdrOO4Otbl TXPPRBH_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
        { 
            return TXPPRBH_tab;
        }



        /// <summary>
        /// The layout is TXPPRB plus one leading column, so lRecSize rises from 40 to 50 and PtPrb
        /// moves from position 10 to 20.
        /// </summary>
        public TXPPRBH()
        {
            //
            // Plan Problems History 710 table details
            //
            TXPPRBH_col = new List <stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "TxPPrbH", siType = 2, 
                                    lPrec = 10,   lBegPos = 0,   lEndPos = 8,   lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "TxPlan", siType = 2, 
                                    lPrec = 10,  lBegPos = 10,  lEndPos = 18,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "PtPrb", siType = 2, 
                                    lPrec = 10,  lBegPos = 20,  lEndPos = 28,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "Deleted", siType = 2, 
                                    lPrec = 5,  lBegPos = 30,  lEndPos = 38,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "Audit", siType = 2, 
                                    lPrec = 10,  lBegPos = 40,  lEndPos = 48,  lMaxLen = 8}
            };

            List <stHdrOO4Oindex> hdr2Idx = new List<stHdrOO4Oindex>{};

            // The primary key is the single TxPPrbH column, so the TxPlan and PtPrb pair, which is
            // unique in TXPPRB, may repeat here.
            hdr2Idx.Add (new stHdrOO4Oindex {szTableName = "TXPPRBH",
                                             siIdxId     = 1,
                                             szName      = "TXPPRBH_PRIMARY",
                                             siPrimary   = 1,
                                             siUnique    = 1,
                                             siFldsInKey = 1,
                                             lKeyLen     = 10,
                                             siColIdxId = new short[] {1} } );
            // The pair that forms TXPPRB's primary key becomes a non-unique two-field index here
            // on siColId 2 and 3; lKeyLen stays at 10 per field, 20 in all.
            hdr2Idx.Add (new stHdrOO4Oindex {szTableName = "TXPPRBH",
                                             siIdxId     = 2,
                                             szName      = "TXPPRBH_TXPLANPTPRB",
                                             siPrimary   = 0,
                                             siUnique    = 0,
                                             siFldsInKey = 2,
                                             lKeyLen     = 20,
                                             siColIdxId = new short[] {2, 3} } );
            TXPPRBH_idx = hdr2Idx;
            // lRecSize 50 is Audit's lEndPos 48 plus 2; siNumCol 5 and siNumIdx 2 match the lists.
            TXPPRBH_tab = new stHdrOO4Otbl
            { szTableName = "TXPPRBH", siNumCol = 5, lRecSize = 50, lBufSize = 74,
              pColumn     = TXPPRBH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPPRBH_idx
            };
        }
    }
  
    //
    // TXPTX class is used to hold the Plan Treatments 710 table columns
    //
    public class TXPTX
    {
        /// <summary>
        /// The 4001-long Text column at siColId 5 dominates the record, so every column after it
        /// starts above 4000.
        /// </summary>
        public List <stHdrOO4Ocol> TXPTX_col {get; set;}
        public List <stHdrOO4Oindex> TXPTX_idx {get; set;}
        public stHdrOO4Otbl TXPTX_tab {get; set;}

        /// <summary>
        /// Returns TXPTX_tab as it currently stands.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        { 
            return TXPTX_tab;
        }



        /// <summary>
        /// Trace of the Text column: lPrec 4000 gives lMaxLen 4001, so it runs from 40 to 40 + 4001
        /// = 4041, and TxPTxDateTime begins two later at 4043. The siType 96 columns follow the
        /// same lPrec + 1 rule, for example Provider 10 to 11 and Site 3 to 4.
        /// </summary>
        public TXPTX()
        {
            //
            // Plan Treatments 710 table details
            //
            TXPTX_col = new List <stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "TxPTx", siType = 2, 
                                    lPrec = 10,   lBegPos = 0,   lEndPos = 8,   lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "TxPOpt", siType = 2, 
                                    lPrec = 10,  lBegPos = 10,  lEndPos = 18,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "TxPlan", siType = 2, 
                                    lPrec = 10,  lBegPos = 20,  lEndPos = 28,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "TxPTxType", siType = 2, 
                                    lPrec = 5,  lBegPos = 30,  lEndPos = 38,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "Text", siType = 1, 
                                    lPrec = 4000,  lBegPos = 40,  lEndPos = 4041,  lMaxLen = 4001},
                new stHdrOO4Ocol {siColId = 6, szName = "TxPTxDateTime", siType = 12, 
                                    lPrec = 1,  lBegPos = 4043,  lEndPos = 4051,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "Order", siType = 2, 
                                    lPrec = 5,  lBegPos = 4053,  lEndPos = 4061,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 8, szName = "Provider", siType = 96, 
                                    lPrec = 10,  lBegPos = 4063,  lEndPos = 4074,  lMaxLen = 11},
                new stHdrOO4Ocol {siColId = 9, szName = "Code", siType = 96, 
                                    lPrec = 7,  lBegPos = 4076,  lEndPos = 4084,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 10, szName = "Description", siType = 1, 
                                    lPrec = 60,  lBegPos = 4086,  lEndPos = 4147,  lMaxLen = 61},
                new stHdrOO4Ocol {siColId = 11, szName = "MacroSeq", siType = 2, 
                                    lPrec = 10,  lBegPos = 4149,  lEndPos = 4157,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 12, szName = "Site", siType = 96, 
                                    lPrec = 3,  lBegPos = 4159,  lEndPos = 4163,  lMaxLen = 4},
                new stHdrOO4Ocol {siColId = 13, szName = "Site2", siType = 96, 
                                    lPrec = 3,  lBegPos = 4165,  lEndPos = 4169,  lMaxLen = 4},
                new stHdrOO4Ocol {siColId = 14, szName = "Surface", siType = 96, 
                                    lPrec = 6,  lBegPos = 4171,  lEndPos = 4178,  lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 15, szName = "Phase", siType = 96, 
                                    lPrec = 2,  lBegPos = 4180,  lEndPos = 4183,  lMaxLen = 3},
                new stHdrOO4Ocol {siColId = 16, szName = "Sequence", siType = 2, 
                                    lPrec = 5,  lBegPos = 4185,  lEndPos = 4193,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 17, szName = "Status", siType = 96, 
                                    lPrec = 1,  lBegPos = 4195,  lEndPos = 4197,  lMaxLen = 2},
                new stHdrOO4Ocol {siColId = 18, szName = "Total", siType = 2, 
                                    lPrec = 0,  lBegPos = 4199,  lEndPos = 4207,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 19, szName = "InsTotal", siType = 2, 
                                    lPrec = 0,  lBegPos = 4209,  lEndPos = 4217,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 20, szName = "HeldTotal", siType = 2, 
                                    lPrec = 5,  lBegPos = 4219,  lEndPos = 4227,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 21, szName = "ClaimDoctor", siType = 96, 
                                    lPrec = 10,  lBegPos = 4229,  lEndPos = 4240,  lMaxLen = 11},
                new stHdrOO4Ocol {siColId = 22, szName = "Discipline", siType = 96, 
                                    lPrec = 15,  lBegPos = 4242,  lEndPos = 4258,  lMaxLen = 16},
                new stHdrOO4Ocol {siColId = 23, szName = "Unit", siType = 2, 
                                    lPrec = 0, lBegPos = 4260,  lEndPos = 4268,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 24, szName = "Custom1", siType = 96, 
                                    lPrec = 6,  lBegPos = 4270,  lEndPos = 4277,  lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 25, szName = "Custom2", siType = 96, 
                                    lPrec = 6,  lBegPos = 4279,  lEndPos = 4286,  lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 26, szName = "PtAccepted", siType = 2, 
                                    lPrec = 5,  lBegPos = 4288,  lEndPos = 4296,  lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 27, szName = "PtAcceptDateTime", siType = 12, 
                                    lPrec = 1,  lBegPos = 4298,  lEndPos = 4306,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 28, szName = "Treatme2Id", siType = 2, 
                                    lPrec = 10,  lBegPos = 4308,  lEndPos = 4316,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 29, szName = "Deleted", siType = 2, 
                                    lPrec = 5,  lBegPos = 4318,  lEndPos = 4326,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 30, szName = "Audit", siType = 2, 
                                    lPrec = 10,  lBegPos = 4328,  lEndPos = 4336,  lMaxLen = 8}
            };

            // The four indexes are added in siIdxId order, with the primary first.
            List <stHdrOO4Oindex> hdr2Idx = new List<stHdrOO4Oindex>{};

            // Unique primary index on the single column TxPTx, with a key length of 10.
            hdr2Idx.Add (new stHdrOO4Oindex {szTableName = "TXPTX",
                                             siIdxId     = 1,
                                             szName      = "TXPTX_PRIMARY",
                                             siPrimary   = 1,
                                             siUnique    = 1,
                                             siFldsInKey = 1,
                                             lKeyLen     = 10,
                                             siColIdxId = new short[] {1} } );
            // siColIdxId 28 names Treatme2Id by its siColId, not by its list position, which is 27
            // counting from zero. Inserting or renumbering a column before it means this number
            // has to change.
            hdr2Idx.Add (new stHdrOO4Oindex {szTableName = "TXPTX",
                                             siIdxId     = 2,
                                             szName      = "TXPTX_TREATME2ID",
                                             siPrimary   = 0,
                                             siUnique    = 0,
                                             siFldsInKey = 1,
                                             lKeyLen     = 10,
                                             siColIdxId = new short[] {28} } );
            // Index on TxPlan at siColId 3. It comes before the TxPOpt index even though TxPOpt
            // has the lower column id, because entries follow siIdxId and not column order.
            hdr2Idx.Add (new stHdrOO4Oindex {szTableName = "TXPTX",
                                             siIdxId     = 3,
                                             szName      = "TXPTX_TXPLAN",
                                             siPrimary   = 0,
                                             siUnique    = 0,
                                             siFldsInKey = 1,
                                             lKeyLen     = 10,
                                             siColIdxId = new short[] {3} } );
            // Index on TxPOpt at siColId 2; like the other secondary indexes, it is non-unique
            // with a key length of 10.
            hdr2Idx.Add (new stHdrOO4Oindex {szTableName = "TXPTX",
                                             siIdxId     = 4,
                                             szName      = "TXPTX_TXPOPT",
                                             siPrimary   = 0,
                                             siUnique    = 0,
                                             siFldsInKey = 1,
                                             lKeyLen     = 10,
                                             siColIdxId = new short[] {2} } );
            TXPTX_idx = hdr2Idx;
            // lRecSize 4338 is Audit's lEndPos 4336 plus 2; siNumCol 30 and siNumIdx 4 must be
            // kept in step with the lists by hand.
            TXPTX_tab = new stHdrOO4Otbl
            { szTableName = "TXPTX", siNumCol = 30, lRecSize = 4338, lBufSize = 4442,
              pColumn     = TXPTX_col, siNumIdx = 4, siPrimaryIdx = 0, pIndex = TXPTX_idx
            };
        }
    }
}
