/*
 * Adds US-only reference data and schema to the database as upgrade steps that share the base
 * class's DbManager and Log and carry Order values 4697, 4905, 4946 and 4972. Two steps seed a
 * picklist into FORMLIST and LISTITEM: a header row and its items, inserted only when no FORMLIST
 * row with that list code and type 99 exists. A third step creates a composite index on trx over
 * AppUser and AppDate when no index of that name exists. The fourth uses TableHelper to create or
 * alter z_mu_zscorechart with a ZScore key and a Percentile column. List-insert failures are
 * raised as warning exceptions; index and table failures are raised as error exceptions.
 */
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using System;
using System.Collections.Generic;
using GalmeLix.Properties;

using DbUpgradeController;
using static GalmeLix.Products.AxiumSql.AxiumVersionUpgrade;

namespace GalmeLix.Products.AxiumSql
{
    /// <summary>
    /// This is the .Net executable code that will make the needed changes to the Database
    /// to upgrade it to the appropriate version of Axium.  
    /// </summary>
    public partial class Version70400Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Inserts REFREQ list into formlist
        /// </summary>
        [Order(4697)]
        private void InsertREFREQList()
        {
            // The whole step is gated on the US country check, so on any other country the method
            // returns without touching the database or writing a log entry.
            if (IsCountry(Country.US))
            {
                // Probes for the list header only: the count looks at FORMLIST for code REFREQ
                // with type 99 and never inspects LISTITEM, so the header and its items are
                // inserted or skipped as one unit.
                string sqlExistObservation = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'REFREQ' AND \"Type\" = 99";
                // The result comes back as a single scalar, read below as text and turned into a
                // number before the decision is made.
                var resultObs = DbManager.ExecuteQueryForResult(sqlExistObservation);
                // An empty result is treated as a count of zero; otherwise the text is converted,
                // so a result of "1" gives 1 and the insert block is skipped.
                var intObs = resultObs == string.Empty ? 0 : Convert.ToInt32(resultObs);

                // Makes the step rerunnable: on a second run the header row already exists, the
                // count is 1, and no duplicate header or items are written. If a header exists but
                // some items are absent, this check does not add them.
                if (intObs == 0)
                {
                    // Statements run in list order, so the FORMLIST header row is written before
                    // any LISTITEM row that names REFREQ. Every VALUES clause is positional with
                    // no column list, so each row depends on the tables' column order. In every
                    // REFREQ item the third value is 1, and each item text pairs a numeric code
                    // with a label.
                    List<string> insert = new List<string>()
                    {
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
                        "INSERT INTO LISTITEM VALUES ('REFREQ', '54395008 - Patient Refer for medical consultation', 1, 99, 0, '')",
                    };
                    // The try block is the entire body of the loop, so each statement is attempted
                    // on its own. The first failure ends the loop through the throw, and
                    // statements after it are not run.
                    foreach (string sql in insert)
                        try
                        {
                            // Each statement is a complete INSERT, executed once with no
                            // parameters.
                            DbManager.ExecuteInsert(sql);
                        }
                        catch (Exception ex)
                        {
                            // The log entry names the list, so the failing step can be told apart
                            // from the REFRES step, which logs the same way.
                            Log("Could not insert REFREQ list: ");
                            // Logs the exact statement that failed, which identifies the row being
                            // inserted when the error occurred.
                            Log(sql);
                            // The exception itself is logged before it is wrapped, so its details
                            // are recorded even if the caller only reports the wrapper.
                            Log(ex);
                            // Failures here are wrapped in the warning exception type, unlike the
                            // index and table steps below, which use the error type.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    // Reached only when every statement in the list has succeeded, because any
                    // failure leaves the method through the throw above.
                    Log("Inserted REFREQ form list values");
                }
            }
        }

        /// <summary>
        /// Inserts REFRES list into formlist
        /// </summary>
        [Order(4905)]
        private void InsertREFRESList()
        {
            // Same US gate as the REFREQ step; outside the US the referral response list is never
            // created.
            if (IsCountry(Country.US))
            {
                // Same existence probe as the request list, checking only the FORMLIST header for
                // code REFRES with type 99.
                string sqlExistObservation = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'REFRES' AND \"Type\" = 99";
                // The scalar result is read as text, as in the REFREQ step.
                var resultObs = DbManager.ExecuteQueryForResult(sqlExistObservation);
                // An empty result counts as zero, which means the list is treated as absent and
                // will be inserted.
                var intObs = resultObs == string.Empty ? 0 : Convert.ToInt32(resultObs);

                // Skips the whole block when the header exists, so a rerun adds no duplicates.
                if (intObs == 0)
                {
                    // The header comes first, then three items. Unlike REFREQ, where every item
                    // carries 1 as its third value, these items carry 1, 2 and 3 in that position.
                    List<string> insert = new List<string>()
                    {
                        "INSERT INTO FORMLIST VALUES ('REFRES', 'Referral Response', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('REFRES', '371545006 - Confirmatory consultation report', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFRES', '371531000 - Report of clinical encounter', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('REFRES', '371530004 - Clinical consultation report', 3, 99, 0, '')",
                    };
                    // As in the REFREQ loop, the try is the loop body and the first failure stops
                    // the remaining inserts.
                    foreach (string sql in insert)
                        try
                        {
                            // Each INSERT runs on its own; there is nothing in this method that
                            // groups them.
                            DbManager.ExecuteInsert(sql);
                        }
                        catch (Exception ex)
                        {
                            // The logged message names REFRES, which keeps it distinct from the
                            // identical handling in the REFREQ step.
                            Log("Could not insert REFRES list: ");
                            // Logs the statement text so the failing row is known.
                            Log(sql);
                            // Records the underlying exception before it is wrapped.
                            Log(ex);
                            // Raised as a warning exception, matching the REFREQ step.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    // Logged only after all four statements have succeeded.
                    Log("Inserted REFRES form list values");
                }
            }
        }

        /// <summary>
        /// Creates a composite index on trx with AppUser as the leading column and AppDate second,
        /// but only on US databases and only when no index by that name already exists.
        /// </summary>
        [Order(4946)]
        private void AddTRXIndexOnAppUser()
        {
            // Outside the US the method does nothing and no existence check is made.
            if (IsCountry(Country.US))
            {
                // The try covers the existence check, the tablespace lookup and the CREATE, so a
                // failure in any of them is wrapped the same way.
                try
                {
                    // This name drives both the existence check and the log entry, and it has to
                    // match the literal hard-coded in the CREATE text. If only one of them is
                    // changed, the check looks for an index that is never created, and a rerun
                    // attempts the CREATE again.
                    var newIndexName = "TRX_APPUSER_APPDATE_MU_IDX";

                    // The double-quoted identifiers keep their exact case, so "AppUser" and
                    // "AppDate" must match the stored column names exactly. The {0} placeholder is
                    // filled with the mapped tablespace name before the statement runs.
                    string sql = @"create index ""TRX_APPUSER_APPDATE_MU_IDX"" on trx (""AppUser"", ""AppDate"") tablespace {0}";

                    // This guard makes the step rerunnable: once the index exists, the CREATE is
                    // skipped and nothing is logged.
                    if (!base.IndexExists(newIndexName))
                    {
                        // The index name is logged before the statement runs, so it is already in
                        // the log if the CREATE then fails.
                        Log(newIndexName);
                        // GetMapping resolves the logical key TBLSPC_IHIGH to the tablespace name
                        // that string.Format places into the statement. The statement is a DDL
                        // command, which is why it runs as a non-query rather than through the
                        // insert call used by the list steps.
                        base.DbManager.ExecuteNonQuery(string.Format(sql, base.DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged first, so its details are kept before the wrapper is
                    // thrown.
                    Log(ex);
                    // Index failures are wrapped in the error exception type, not the warning type
                    // used by the list steps.
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        /// <summary>
        /// Creates or alters z_mu_zscorechart on US databases. The table has a ZScore key and a
        /// Percentile value, intended to hold a lookup from z-score to percentile.
        /// </summary>
        [Order(4972)]
        private void AddedTableZMUZScoreChart()
        {
            // Outside the US the table is neither created nor altered.
            if (IsCountry(Country.US))
            {
                // The try covers helper construction, the column definitions and the
                // create-or-alter call.
                try
                {
                    // The helper is bound to DbManager, the table name and the static tablespace.
                    // The final false is passed as it stands.
                    var helper = new TableHelper(DbManager, "z_mu_zscorechart", TableSpace.Static, false);

                    // The key column's type, NUMBER(3, 2), allows three digits with two of them
                    // after the decimal point, so values range from -9.99 to 9.99. A z-score of
                    // 1.96 fits, while 10.00 does not.
                    helper.AddPKColumn("ZScore", "NUMBER(3, 2)", "zscore values used to map to percentile", "PK");
                    // NUMBER(5, 4) keeps four decimal places within -9.9999 to 9.9999, so a
                    // percentile such as 0.9750 is stored exactly. The "0.0000" is passed as the
                    // column's default text.
                    helper.AddColumn("Percentile", "NUMBER(5, 4)", "percentile values for given zscore", false, "0.0000");

                    // The columns must be declared before this call, because the helper builds the
                    // table from them here. The log line below runs only when the call returns
                    // true, and the argument string is passed as it stands.
                    if (helper.ExecuteCreateOrAlterTable("z_mu_zscorechart."))
                    {
                        // The message says alter even when the true result came from creating the
                        // table.
                        Log("alter z_mu_zscorechart table");
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged before it is wrapped.
                    Log(ex);
                    // Failures are raised as the error exception type, matching the index step.
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }
    }
}
