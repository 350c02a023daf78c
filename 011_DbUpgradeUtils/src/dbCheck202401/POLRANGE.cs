/*
 * Describes the POLRANGE table layout: 25 column descriptors, two composite index descriptors, and
 * a header built from them in the constructor and returned by GetTableDefn. Positions follow the
 * same scheme as POLINSH and POLRIDER, with each column starting two positions after the previous
 * lEndPos.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class POLRANGE
    {
        public List<stHdrOO4Ocol> POLRANGE_col { get; set; } = new List<stHdrOO4Ocol>()
{
    new stHdrOO4Ocol()  {
// From and To, columns 5 and 6, are siType 96 with lPrec 7 and lMaxLen 8, spanning 62 to 70 and 72
// to 80. Every siType 2 column here also takes 8 positions.
siColId=1,szName="PolIns",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=2,szName="Id",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=3,szName="Description",siType=96,lPrec=30,lBegPos=20,lEndPos=51,lMaxLen=31
    },
    new stHdrOO4Ocol()  {
siColId=4,szName="Category",siType=96,lPrec=6,lBegPos=53,lEndPos=60,lMaxLen=7
    },
    new stHdrOO4Ocol()  {
siColId=5,szName="From",siType=96,lPrec=7,lBegPos=62,lEndPos=70,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=6,szName="To",siType=96,lPrec=7,lBegPos=72,lEndPos=80,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=7,szName="Percent",siType=2,lPrec=0,lBegPos=82,lEndPos=90,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=8,szName="Times",siType=2,lPrec=10,lBegPos=92,lEndPos=100,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=9,szName="Frequency",siType=2,lPrec=10,lBegPos=102,lEndPos=110,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=10,szName="FrequencyCode",siType=2,lPrec=5,lBegPos=112,lEndPos=120,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=11,szName="HasCatLimit",siType=2,lPrec=5,lBegPos=122,lEndPos=130,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=12,szName="CatLimit",siType=2,lPrec=0,lBegPos=132,lEndPos=140,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=13,szName="CatPeriod",siType=2,lPrec=10,lBegPos=142,lEndPos=150,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=14,szName="CatFrequency",siType=2,lPrec=5,lBegPos=152,lEndPos=160,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=15,szName="HasItemLimit",siType=2,lPrec=5,lBegPos=162,lEndPos=170,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=16,szName="ItemLimit",siType=2,lPrec=0,lBegPos=172,lEndPos=180,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=17,szName="ItemPeriod",siType=2,lPrec=10,lBegPos=182,lEndPos=190,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=18,szName="ItemFrequency",siType=2,lPrec=5,lBegPos=192,lEndPos=200,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=19,szName="CatDeduct",siType=2,lPrec=0,lBegPos=202,lEndPos=210,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=20,szName="CatAffectFamily",siType=2,lPrec=5,lBegPos=212,lEndPos=220,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=21,szName="HasCategory",siType=2,lPrec=5,lBegPos=222,lEndPos=230,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=22,szName="ItemDeduct",siType=2,lPrec=0,lBegPos=232,lEndPos=240,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=23,szName="ItemAffectFamily",siType=2,lPrec=5,lBegPos=242,lEndPos=250,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=24,szName="ItemPtChg",siType=2,lPrec=0,lBegPos=252,lEndPos=260,lMaxLen=8
    },
    new stHdrOO4Ocol()  {
siColId=25,szName="LimitOnPatient",siType=2,lPrec=5,lBegPos=262,lEndPos=270,lMaxLen=8
    }
};
        /// <summary>
        /// Both indexes are composite, with siFldsInKey 2, and both lead with PolIns, siColId 1.
        /// CATEGORYKEY adds Category, siColId 4. The unique primary adds Id, siColId 2. For the
        /// primary, lKeyLen 20 equals the lPrec of PolIns plus Id, 10 + 10.
        /// </summary>
        public List<stHdrOO4Oindex> POLRANGE_idx { get; set; } = new List<stHdrOO4Oindex>()
{
    new stHdrOO4Oindex()  {
szTableName="POLRANGE",siIdxId=1,szName="POLRANGE_CATEGORYKEY",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=19,siColIdxId= new short[]{1,4}
    },
    new stHdrOO4Oindex()  {
szTableName="POLRANGE",siIdxId=2,szName="POLRANGE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20,siColIdxId= new short[]{1,2}
    }
};
        public stHdrOO4Otbl POLRANGE_tab { get; set; }

        public POLRANGE()
        {
            // lRecSize 272 is the last lEndPos, LimitOnPatient's 270, plus 2. siPrimaryIdx 1 is
            // the zero-based position of POLRANGE_PRIMARY in POLRANGE_idx, while its siIdxId is 2.
            // siNumCol 25 and siNumIdx 2 must match the list sizes.
            POLRANGE_tab = new stHdrOO4Otbl()
            {
                szTableName = "POLRANGE",
                siNumCol = 25,
                lRecSize = 272,
                lBufSize = 402,
                pColumn = POLRANGE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = POLRANGE_idx,
            };
        }

        /// <summary>
        /// Returns the header held in POLRANGE_tab. Its pColumn and pIndex are the same list
        /// objects that POLRANGE_col and POLRANGE_idx held when the constructor ran.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return POLRANGE_tab;
        }

    }
}
