/*
 * Adds four steps to the Version61000Upgrade partial class, each tagged with a DbUpgradeController
 * Order value. Two of them seed fixed pick lists into FORMLIST and LISTITEM, one adds a two-column
 * index on trx, and one creates or alters the z_mu_zscorechart table. The two list methods act
 * only when IsCEDatabase returns true and follow one pattern: count the list's FORMLIST header
 * row, and when none is found run a hard-coded batch of INSERT statements one by one through
 * DbManager. The index step skips itself when IndexExists finds the name, and the table step hands
 * create-or-alter to TableHelper. Failures are logged with Log and rethrown wrapped:
 * AxiumDBUpgradeWarningException for the lists and AxiumDBUpgradeErrorException for the schema
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version61000Upgrade : AxiumVersionUpgrade
    {
        #region InsertREFREQList()
        /// <summary>
        /// The Order attribute carries the number 11438 for this private step, and nothing in this
        /// file calls the method directly. The REFRES step below carries 11646, the index step
        /// 11687 and the table step 11709.
        /// </summary>
        [DbUpgradeController.VersionUpgrade.Order(11438)]
        private void InsertREFREQList()
        { 
            // Only this branch does anything. When IsCEDatabase returns false the method returns
            // without touching the database, so other databases never receive the REFREQ list from
            // this step.
            if (IsCEDatabase())
            {
                // Counts the REFREQ header row with Type 99, and the quoted "ListCode" and "Type"
                // identifiers are matched with their exact case. Only FORMLIST is checked, so
                // whether LISTITEM already holds REFREQ rows plays no part in the decision.
                string ceCountSql = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'REFREQ' AND \"Type\" = 99";
                // The count comes back as a string rather than a number, so it has to be parsed
                // before it can be compared with zero.
                string result = DbManager.ExecuteQueryForResult(ceCountSql);
                // An empty string is treated as a count of 0, and Convert.ToInt32 also turns a
                // null string into 0. Any other non-numeric text throws FormatException, which is
                // outside any try block in this method. For example, "0" goes on to insert the
                // whole list, while "1" skips it, items included.
                if ((result == string.Empty ? 0 : Convert.ToInt32(result)) == 0)
                {
                    // The header row is placed first so it is written before any item row. Each
                    // INSERT ... VALUES has no column list, so its values must match the table's
                    // column count and order. Each item string joins a numeric code and its label
                    // as "code - label". Every REFREQ item passes 1 in the third position, unlike
                    // REFRES, which numbers its items 1 to 3.
                    List<string> formList = new List<string>() { 
                        "INSERT INTO FORMLIST VALUES ('REFREQ', 'Referral Request', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '103697008 - Patient Refer for dental care', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '103699006 - Patient Refer to dietitian', 1, 99, 0, '')", 
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183515008 - Refer to physician', 1, 99, 0, '')",                
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183517000 - Refer to pediatrician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183528001 - Refer to psychiatrist mentally ill', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183529009 - Refer to oncologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183530004 - Refer to diabetologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183541002 - Refer to surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183555005 - Burns Refer', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183557002 - Refer to cardiothoracic surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183561008 - Refer to general practitioner', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183567007 - Refer to hematologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183569005 - Refer to terminal care consult', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183591003 - Refer to partner', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183878008 - Priv refer to general surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183879000 - Priv refer to ophthalmologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183880002 - Priv refer to ENT surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183881003 - Priv refer to orthopedic surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183882005 - Priv refer to neurosurgeon', 1, 99, 0, '')",               
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183884006 - Priv refer to pediatric surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183885007 - Priv refer to obstetrician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183886008 - Priv refer to gynecologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183887004 - Priv refer to plastic surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183888009 - Priv refer to oral surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183889001 - Priv refer to urologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183890005 - Priv refer to thoracic surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183891009 - Priv refer to vascular surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183892002 - Priv refer to maxillofacial surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183893007 - Priv refer cardiothoracic surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183894001 - Priv refer to physician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183895000 - Priv refer to general physician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183896004 - Priv refer to pediatrician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183897008 - Priv refer to dermatologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183899006 - Priv refer to cardiologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183900001 - Priv refer to immunologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183901002 - Priv refer to neurologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183902009 - Priv refer to geriatrician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183903004 - Priv refer to gastroenterologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183904005 - Priv refer to psychiatrist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183905006 - Priv refer to venereologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183906007 - Priv refer to rheumatologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183907003 - Priv refer to chest physician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183908008 - Priv refer to psychogeriatrician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183909000 - Priv refer to oncologist', 1, 99, 0, '')", 
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183910005 - Priv refer to diabetologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183911009 - Priv refer to radiotherapist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183913007 - Priv refer to geneticist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183914001 - Priv refer to anesthetist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183915000 - Priv refer to endocrinologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '183916004 - Priv refer to nephrologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '266747000 - Refer to private doctor', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '274410002 - Dental Refer - child', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306160005 - Refer to podiatry serv', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306161009 - Refer to community podiatry serv', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306162002 - Refer to hospital podiatry serv', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306253008 - Refer to doctor', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306254002 - Refer to Accident and Emerg doctor', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306255001 - Refer to anesthetist', 1, 99, 0, '')",                
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306256000 - Refer to radiotherapist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306257009 - Refer to family planning doctor', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306258004 - Refer to intensive care specialist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306259007 - Refer to adult intensive care spec', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306260002 - Refer to pedi intensive care spec', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306261003 - Refer to community pediatrician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306262005 - Refer to neonatologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306263000 - Refer to pediatric neurologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306264006 - Refer to pediatric oncologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306265007 - Refer to pain management specialist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306266008 - Refer to pathologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306267004 - Refer to blood transfusion doctor', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306279004 - Refer to clinical geneticist', 1, 99, 0, '')",   
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306280001 - Refer to clinical cytogeneticist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306281002 - Refer to clinical molecular geneticist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306282009 - Refer to genitourinary physician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306284005 - Refer to infectious diseases physician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306285006 - Refer to medical ophthalmologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306286007 - Refer to nephrologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306287003 - Refer to nuclear medicine physician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306288008 - Refer to palliative care physician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306289000 - Refer to rehabilitation physician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306290009 - Refer to rheumatologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306291008 - Refer to child and adolescent psych', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306293006 - Refer to liaison psychiatrist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306294000 - Refer to psychiatrist for mental handi', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306295004 - Refer to rehabilitation psychiatrist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306296003 - Refer to public health physician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306297007 - Refer to obstetrician and gynecologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306298002 - Refer to occupational health physician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306299005 - Refer to radiologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306300002 - Refer to breast surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306301003 - Refer to thoracic surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306302005 - Refer to cardiac surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306303000 - Refer to dental surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306304006 - Refer to orthodontist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306305007 - Refer to pediatric dentist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306306008 - Refer to restorative dentist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306307004 - Refer to endocrine surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306308009 - Refer to gastrointestinal surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306309001 - Refer to general gastrointestinal surg', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306310006 - Refer to upper gastrointestinal surg', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306311005 - Refer to colorectal surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306312003 - Refer to hand surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306313008 - Refer to hepatobiliary surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306314002 - Refer to pancreatic surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306315001 - Refer to plastic surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306316000 - Refer to transplant surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306317009 - Refer to trauma surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306318004 - Refer to urologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306320001 - Refer to clinical nurse specialist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306338003 - Refer to nurse practitioner', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306351008 - Refer to community podiatrist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306352001 - Refer to hospital podiatrist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306353006 - Refer to community dietitian', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306354000 - Refer to hospital dietitian', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306355004 - Refer to community occupational therap', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306356003 - Refer to social serv dept work therap', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306357007 - Refer to hospital work therapist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306358002 - Refer to community physiotherapist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306359005 - Refer to hospital physiotherapist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306360000 - Refer to community speech lang therap', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306361001 - Refer to hospital speech lang therap', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '306736002 - Refer to general dental surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '307063001 - Refer to clinical hematologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '307777008 - Refer to vascular surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308447003 - Refer to physiotherapist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308449000 - Refer to chiropractor', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308450000 - Refer to osteopath', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308451001 - Refer to podiatrist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308452008 - Refer to speech and language therapist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308453003 - Refer to occupational therapist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308465004 - Refer to optometrist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308469005 - Refer to geneticist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308470006 - Refer to general physician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308471005 - Refer to cardiologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308472003 - Refer to dermatologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308473008 - Refer to clinical immunologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308474002 - Refer to neurologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308475001 - Refer to care of the elderly physician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308476000 - Refer to gastroenterologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308477009 - Refer to psychiatrist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308478004 - Refer to general surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308479007 - Refer to ophthalmologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308480005 - Refer to ear, nose and throat surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308481009 - Refer to orthopedic surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308482002 - Refer to neurosurgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308483007 - Refer to pediatric surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308484001 - Refer to obstetrician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '308485000 - Refer to gynecologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '309046007 - Priv refer to surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '309627007 - Child Refer - clinical psychologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '309629005 - Child Refer - community dentist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '310515004 - Refer to medical oncologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '312487009 - Refer to pediatric cardiologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '312488004 - Refer to community child health doctor', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '390807002 - Refer to private state podiatry serv', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '406158007 - Refer to oral surgeon', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '406159004 - Refer to maxillofacial surgeon', 1, 99, 0, '')",   
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '408285001 - Refer to pediatric dietitian', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '415277000 - Refer to pediatric endocrinologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '416116000 - Refer to home registered dietitian', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '425971006 - Refer to pediatric pulmonologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '428441000124100 - Refer to nurse anesthetist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '428451000124103 - Refer to physician assistant', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '428461000124101 - Refer to nutrition professional', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '428471000124108 - Refer to clinical psychologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '428481000124106 - Refer to clinical social worker', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '428491000124109 - Refer to anesthesiologist assist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '428541000124104 - Refer to nurse midwife', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '429365000 - Refer to pediatric gastroenterologist', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '54395008 - Patient Refer for medical consultation', 1, 99, 0, '')"                
                    };

                    // Statements run one at a time in list order, so a failure part-way leaves the
                    // rows inserted before it in place as far as this method is concerned. Because
                    // the guard counts only the header row, a later run would then skip this list
                    // entirely once the header exists.
                    foreach (string sql in formList)
                    {
                        // The try wraps a single statement, so the catch knows exactly which SQL
                        // text failed and can log it.
                        try
                        {
                            DbManager.ExecuteInsert(sql);
                        }
                        catch (Exception ex)
                        {
                            // The message, the failing SQL and the exception go to the log as
                            // three separate entries before anything is rethrown.
                            Log("Could not insert REFREQ list: ");
                            Log(sql);
                            Log(ex);
                            // Throwing here ends the loop at the first failing statement. The
                            // remaining statements are not attempted, and the success line below
                            // is not logged.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }
                    // Logged only after every statement in the list has succeeded. When the header
                    // already existed, this method logs nothing at all.
                    Log("Inserted REFREQ form list values");
                }
            }
        }
        #endregion

        #region InsertREFRESList()
        /// <summary>
        /// Follows the same pattern as InsertREFREQList under Order value 11646 and seeds a much
        /// shorter REFRES list.
        /// </summary>
        [DbUpgradeController.VersionUpgrade.Order(11646)]
        private void InsertREFRESList()
        { 
            // Has no effect unless IsCEDatabase returns true, exactly like the REFREQ step.
            if (IsCEDatabase())
            {
                // The existence test is keyed on the REFRES header row with Type 99 and is
                // independent of the REFREQ check, so either list can be inserted without the
                // other.
                string ceCountSql = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'REFRES' AND \"Type\" = 99";
                string result = DbManager.ExecuteQueryForResult(ceCountSql);
                // Uses the same parse rule as the REFREQ step: empty or null means 0 and triggers
                // the inserts, while a count of 1 or more skips all four statements.
                if ((result == string.Empty ? 0 : Convert.ToInt32(result)) == 0)
                {
                    // The list is built with Add calls instead of an initializer. The order of the
                    // Add calls is the execution order, header first.
                    List<string> formList = new List<string>();
                    formList.Add("INSERT INTO FORMLIST VALUES ('REFRES', 'Referral Response', 99, 0)");
                    // The third value runs 1, 2, 3 across these items, in the order they are
                    // added.
                    formList.Add("INSERT INTO LISTITEM VALUES ('REFRES', '371545006 - Confirmatory consultation report', 1, 99, 0, '')");
                    formList.Add("INSERT INTO LISTITEM VALUES ('REFRES', '371531000 - Report of clinical encounter', 2, 99, 0, '')");
                    formList.Add("INSERT INTO LISTITEM VALUES ('REFRES', '371530004 - Clinical consultation report', 3, 99, 0, '')");

                    // Uses the same per-statement loop as REFREQ: the first failure logs and
                    // throws, ending the step and leaving earlier inserts as they are.
                    foreach (string sql in formList)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(sql);
                        }
                        catch (Exception ex)
                        {
                            Log("Could not insert REFRES list: ");
                            Log(sql);
                            Log(ex);
                            // Thrown as the Warning exception type, matching the REFREQ step and
                            // unlike the two schema steps below.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }
                    // Reached only when all four inserts succeed.
                    Log("Inserted REFRES form list values");
                }
            }
        }
        #endregion

        #region AddTRXIndexOnAppUser()
        /// <summary>
        /// AddTRXIndexOnAppUser - Adding index on table trx to appuser and appdate
        /// </summary>
        [DbUpgradeController.VersionUpgrade.Order(11687)]
        private void AddTRXIndexOnAppUser()
        {
            // The try covers the IndexExists check as well as the CREATE INDEX, so a failure in
            // either is logged and rethrown as AxiumDBUpgradeErrorException rather than the
            // Warning type used by the list steps.
            try
            {
                // {0} is a string.Format placeholder that is filled with the mapped tablespace
                // name before execution. AppUser is the leading column, so the index fits lookups
                // that filter on AppUser, or on AppUser and AppDate together. The quoted index
                // name keeps its exact case.
                string indexapp = "create index \"TRX_APPUSER_APPDATE_MU_IDX\" on trx (\"AppUser\", \"AppDate\") tablespace {0}";

                // Only the index name is checked. An existing index with this name but different
                // columns would also cause the step to be skipped, and a rerun after success does
                // nothing.
                if (!IndexExists("TRX_APPUSER_APPDATE_MU_IDX"))
                {
                    // Logs just the index name as a marker that creation is about to run.
                    Log("TRX_APPUSER_APPDATE_MU_IDX");
                    // update the table schema
                    DbManager.ExecuteNonQuery(string.Format(indexapp, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                }
            }
            catch (Exception ex)
            {
                // Log first so the details are recorded, then pass the original exception object
                // into the new AxiumDBUpgradeErrorException.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region AddedTableZMUZScoreChart()
        /// <summary>
        /// AddedTableZMUZScoreChart - Adding z_mu_zscorechart table.
        /// </summary>
        [DbUpgradeController.VersionUpgrade.Order(11709)]
        private void AddedTableZMUZScoreChart()
        {
            try
            {
                // TableHelper is bound to DbManager and to the table name z_mu_zscorechart, with
                // TableSpace.Static as its tablespace choice. The columns are declared on it
                // before any SQL runs.
                DbUpgradeController.TableHelper table = new DbUpgradeController.TableHelper(DbManager, "z_mu_zscorechart", DbUpgradeController.TableSpace.Static, false);
                // ZScore is the primary key. NUMBER(3, 2) allows three significant digits with two
                // after the point, so values range from -9.99 to 9.99: 1.96 fits, but 10.00 does
                // not. Because it is the key, each z-score value can appear only once.
                table.AddPKColumn("ZScore", "NUMBER(3, 2)", "zscore values used to map to percentile", "PK");
                // Percentile is NUMBER(5, 4), holding -9.9999 to 9.9999 with four decimals, for
                // example 0.9750. The string "0.0000" passed last matches that four-decimal scale.
                table.AddColumn("Percentile", "NUMBER(5, 4)", "percentile values for given zscore", false, "0.0000");

                // The column declarations take effect only through this call. The log line below
                // is written only when the call returns true.
                if (table.ExecuteCreateOrAlterTable("z_mu_zscorechart."))
                {
                    Log("alter z_mu_zscorechart table");
                }

            }
            catch (Exception ex)
            {
                // Uses the same handling as the index step: log the exception, then rethrow it
                // wrapped in AxiumDBUpgradeErrorException.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion
    }
}
