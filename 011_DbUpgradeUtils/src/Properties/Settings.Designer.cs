namespace DbUpgradeUtils.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.8.1.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public Settings() {
            this.SettingsLoaded += new global::System.Configuration.SettingsLoadedEventHandler(this.Settings_SettingsLoaded);
        }
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("notepad.exe")]
        public string textEditor {
            get {
                return ((string)(this["textEditor"]));
            }
            set {
                this["textEditor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SQL")]
        public string SQLScriptsLocation {
            get {
                return ((string)(this["SQLScriptsLocation"]));
            }
            set {
                this["SQLScriptsLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SQL")]
        public string DASQLScriptsLocation {
            get {
                return ((string)(this["DASQLScriptsLocation"]));
            }
            set {
                this["DASQLScriptsLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000000")]
        public long BigTableRowsCutOff {
            get {
                return ((long)(this["BigTableRowsCutOff"]));
            }
            set {
                this["BigTableRowsCutOff"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <string>FSETTING</string>
  <string>FAPTWATCH</string>
  <string>FSITEREF</string>
  <string>FUSERTICKET</string>
  <string>ISETTINGGRP</string>
  <string>ISETTINGOVR</string>
  <string>IAGREE</string>
  <string>ISTICKYNOTE</string>
  <string>IUSERPWH</string>
  <string>PACCDA</string>
  <string>PATEMPLATE</string>
  <string>PAFILES</string>
  <string>PANAV</string>
  <string>PANAVCONTENT</string>
  <string>PAPASRES</string>
  <string>CUSTMSG</string>
  <string>DSETTING</string>
  <string>ELMAH$ERROR</string>
  <string>FTKSETTING</string>
</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection AdditionalTables {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["AdditionalTables"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DisableTriggers {
            get {
                return ((string)(this["DisableTriggers"]));
            }
            set {
                this["DisableTriggers"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/" +
            "XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>ADDRESS</stri" +
            "ng>\r\n  <string>ADJACC</string>\r\n  <string>ADJUST</string>\r\n  <string>ALERT</string>\r\n" +
            "  <string>ALERTD2</string>\r\n  <string>ALERTP2</string>\r\n  <string>ALERTP2H</string>\r\n" +
            "  <string>ALLOCATE</string>\r\n  <string>ALLOCATH</string>\r\n  <string>ALTPHONE</string>\r\n " +
            " <string>ANESDELV</string>\r\n  <string>ANESDMAX</string>\r\n  <string>ANESDRUG</string>\r\n " +
            " <string>ANESGAUG</string>\r\n  <string>ANESMIX</string>\r\n  <string>ANESUNIT</string>\r\n  " +
            "<string>ANSWER2</string>\r\n  <string>APCDMAX</string>\r\n  <string>APEXPERT</string>\r\n  <st" +
            "ring>APPOINT</string>\r\n  <string>APPTACC</string>\r\n  <string>APPTCODE</string>\r\n  <strin" +
            "g>APPTHIS</string>\r\n  <string>APPTIND</string>\r\n  <string>APPTINIT</string>\r\n  <string>A" +
            "PPTPROV</string>\r\n  <string>APPTRECL</string>\r\n  <string>APPTRX</string>\r\n  <string>APSER" +
            "IES</string>\r\n  <string>APSERIT</string>\r\n  <string>AP_NOTE</string>\r\n  <string>ATACCESS" +
            "</string>\r\n  <string>ATDISPL</string>\r\n  <string>ATSECT</string>\r\n  <string>ATTAB</strin" +
            "g>\r\n  <string>ATTYPE</string>\r\n  <string>AUDITHIS</string>\r\n  <string>AUDITLOG</string>\r" +
            "\n  <string>AUTHLOG</string>\r\n  <string>AUTOLMAP</string>\r\n  <string>AUTOLOCK</string>\r\n  " +
            "<string>AXIUMDATADICTIONARY</string>\r\n  <string>AXIUMOPT</string>\r\n  <string>AXVEKTIS</str" +
            "ing>\r\n  <string>AXVESPEC</string>\r\n  <string>AX_UPGRADE</string>\r\n  <string>AX_UPGRADE_R" +
            "UNONCE</string>\r\n  <string>AX_UPGRADE_XLTABLE</string>\r\n  <string>BANK</string>\r\n  <stri" +
            "ng>BILLDEF</string>\r\n  <string>BILLEXC</string>\r\n  <string>BILLFEE</string>\r\n  <string>B" +
            "ILLING</string>\r\n  <string>BILLREF</string>\r\n  <string>BOOK</string>\r\n  <string>BOOKCHR</" +
            "string>\r\n  <string>BOOKDET</string>\r\n  <string>BOOKPROV</string>\r\n  <string>BREAKT</strin" +
            "g>\r\n  <string>CANCEL</string>\r\n  <string>CARADJ</string>\r\n  <string>CAREASON</string>\r\n " +
            " <string>CASEFORM</string>\r\n  <string>CASETYPE</string>\r\n  <string>CFORMCD</string>\r\n  <" +
            "string>CHAIR</string>\r\n  <string>CHAIRL</string>\r\n  <string>CHAIRST</string>\r\n  <string>" +
            "CHAIRSTH</string>\r\n  <string>CHARTHIS</string>\r\n  <string>CHARTLNK</string>\r\n  <string>C" +
            "HECKIN</string>\r\n  <string>CITY</string>\r\n  <string>CLAIM</string>\r\n  <string>CLAIMATT</s" +
            "tring>\r\n  <string>CLAIMCAH</string>\r\n  <string>CLAIMCAS</string>\r\n  <string>CLAIMEIT</stri" +
            "ng>\r\n  <string>CLAIMEOB</string>\r\n  <string>CLAIMH</string>\r\n  <string>CLAIMHIS</string>" +
            "\r\n  <string>CLAIMINQ</string>\r\n  <string>CLAIMIT</string>\r\n  <string>CLAIMITH</string>\r\n " +
            " <string>CLAIMRIT</string>\r\n  <string>CLASS</string>\r\n  <string>CLEVEL</string>\r\n  <strin" +
            "g>CLINGIT</string>\r\n  <string>CLINGRP</string>\r\n  <string>CLINIC</string>\r\n  <string>CLIN" +
            "ICAL</string>\r\n  <string>CLINICT</string>\r\n  <string>CLINMAX</string>\r\n  <string>CLINSCH<" +
            "/string>\r\n  <string>CLMNOTE</string>\r\n  <string>CLMSTCAT</string>\r\n  <string>CLMSTCOD</s" +
            "tring>\r\n  <string>CLOSURE</string>\r\n  <string>CNSACC</string>\r\n  <string>CNSTATE</string>" +
            "\r\n  <string>COMMENT2</string>\r\n  <string>COMMENTH</string>\r\n  <string>COMPLAIN</string>\r\n " +
            " <string>CONSACC</string>\r\n  <string>CONSENT</string>\r\n  <string>CONSINIT</string>\r\n  <st" +
            "ring>CONSREQ</string>\r\n  <string>CONSSIG</string>\r\n  <string>CONSULTS</string>\r\n  <string" +
            ">CONTINIT</string>\r\n  <string>CONTRACT</string>\r\n  <string>CONTSIG</string>\r\n  <string>CO" +
            "UNTRY</string>\r\n  <string>COVERAGE</string>\r\n  <string>COVERFIT</string>\r\n  <string>COVERF" +
            "RQ</string>\r\n  <string>COVERHIS</string>\r\n  <string>COVERIT</string>\r\n  <string>COVITHIS</" +
            "string>\r\n  <string>COVSITE</string>\r\n  <string>COVSITEH</string>\r\n  <string>CQACCESS</stri" +
            "ng>\r\n  <string>CQMVALSET</string>\r\n  <string>CRACCESS</string>\r\n  <string>CRPROC</string>\r" +
            "\n  <string>CRPTYPE</string>\r\n  <string>CTBLACC</string>\r\n  <string>CTBLFILE</string>\r\n  <" +
            "string>CTBLFLD</string>\r\n  <string>CUSTCODE</string>\r\n  <string>CUSTEVNT</string>\r\n  <str" +
            "ing>CUSTMSG</string>\r\n  <string>CUSTRCAT</string>\r\n  <string>CUSTRPT</string>\r\n  <string>" +
            "CUSTTEXT</string>\r\n  <string>CUSTTYPE</string>\r\n  <string>CUST_QRY</string>\r\n  <string>CV" +
            "GPROC</string>\r\n  <string>DENTX</string>\r\n  <string>DEPLIMIT</string>\r\n  <string>DEPT</str" +
            "ing>\r\n  <string>DEPTDEF</string>\r\n  <string>DEPTTX</string>\r\n  <string>DETAIL2</string>\r" +
            "\n  <string>DIAGCAT</string>\r\n  <string>DIAGCODE</string>\r\n  <string>DIAGNO</string>\r\n  <" +
            "string>DIAGNOSE</string>\r\n  <string>DIAGPROC</string>\r\n  <string>DIAGSYN</string>\r\n  <str" +
            "ing>DICHARGE</string>\r\n  <string>DISCGRIT</string>\r\n  <string>DISCGRP</string>\r\n  <string" +
            ">DISCIPL</string>\r\n  <string>DISPCODE</string>\r\n  <string>DISPDISC</string>\r\n  <string>DI" +
            "SPHIS</string>\r\n  <string>DISPLEVL</string>\r\n  <string>DISPLOST</string>\r\n  <string>DISPR" +
            "EQ</string>\r\n  <string>DISPTRX</string>\r\n  <string>DISTEMPL</string>\r\n  <string>DISTITEM" +
            "</string>\r\n  <string>DOCTEMPL</string>\r\n  <string>DRAPPTCD</string>\r\n  <string>DREASON</s" +
            "tring>\r\n  <string>DRUG</string>\r\n  <string>DRUGACC</string>\r\n  <string>DRUGDFRQ</string>" +
            "\r\n  <string>DRUGDOSE</string>\r\n  <string>DRUGFRQ</string>\r\n  <string>DRUGREAC</string>\r\n " +
            " <string>DSETTING</string>\r\n  <string>DTACCESS</string>\r\n  <string>DTEMPLAT</string>\r\n  <" +
            "string>DTMPLHIS</string>\r\n  <string>DTXAPPID</string>\r\n  <string>DTXOPT</string>\r\n  <stri" +
            "ng>DTXPLAN</string>\r\n  <string>EDIELIG</string>\r\n  <string>EDIERR</string>\r\n  <string>EDI" +
            "FORM</string>\r\n  <string>EDITAXCD</string>\r\n  <string>EHRACC</string>\r\n  <string>EHRCAT</st" +
            "ring>\r\n  <string>EHRCITEM</string>\r\n  <string>EHRCOLOR</string>\r\n  <string>EHRDCAT</string" +
            ">\r\n  <string>EHRDITEM</string>\r\n  <string>EHROPTS</string>\r\n  <string>ELMAH$ERROR</string>" +
            "\r\n  <string>EMAILCD</string>\r\n  <string>EMAILSET</string>\r\n  <string>EMPHIS</string>\r\n  <s" +
            "tring>EMPLOYER</string>\r\n  <string>EOBADJ</string>\r\n  <string>EOBAMT</string>\r\n  <string>" +
            "EOBCAS</string>\r\n  <string>EOBCASTX</string>\r\n  <string>EOBCLAIM</string>\r\n  <string>EOBCL" +
            "MIT</string>\r\n  <string>EOBFILE</string>\r\n  <string>EOBOPT</string>\r\n  <string>EOBQTY</str" +
            "ing>\r\n  <string>EOBREM</string>\r\n  <string>EOBTSET</string>\r\n  <string>EPBATCH</string>\r\n  " +
            "<string>EPBITEM</string>\r\n  <string>EPBITINF</string>\r\n  <string>EPREVIEW</string>\r\n  <str" +
            "ing>EPRIMG</string>\r\n  <string>ERREASON</string>\r\n  <string>ERXLOG</string>\r\n  <string>ERX" +
            "NOTIF</string>\r\n  <string>ERXOPT</string>\r\n  <string>ETHNIC</string>\r\n  <string>EVENTLOG</st" +
            "ring>\r\n  <string>FACILIDS</string>\r\n  <string>FACILITY</string>\r\n  <string>FAMLIMIT</strin" +
            "g>\r\n  <string>FAPTWATCH</string>\r\n  <string>FEEDATES</string>\r\n  <string>FEESCHED</string>\r" +
            "\n  <string>FIACCESS</string>\r\n  <string>FISCHEME</string>\r\n  <string>FITEM</string>\r\n  <str" +
            "ing>FITEMADD</string>\r\n  <string>FITEMCOL</string>\r\n  <string>FITEMREQ</string>\r\n  <string" +
            ">FORM</string>\r\n  <string>FORMLIST</string>\r\n  <string>FORMRPT</string>\r\n  <string>FORMSIG" +
            "</string>\r\n  <string>FSETTING</string>\r\n  <string>FSITEREF</string>\r\n  <string>FSTATUS</s" +
            "tring>\r\n  <string>FTACLEXCEPTION</string>\r\n  <string>FTKSETTING</string>\r\n  <string>FUSERT" +
            "ICKET</string>\r\n  <string>GRADING</string>\r\n  <string>GRADITEM</string>\r\n  <string>GRAPHH" +
            "IS</string>\r\n  <string>GRAPHP2</string>\r\n  <string>GROUPL</string>\r\n  <string>HEALTH</stri" +
            "ng>\r\n  <string>HISTORY</string>\r\n  <string>HISTORY_AR_GLOBAL_TEMP</string>\r\n  <string>HISTO" +
            "RY_AR_GLOBAL_TEMP2</string>\r\n  <string>HISTORY_AR_GLOBAL_TEMP3</string>\r\n  <string>HISTORY_" +
            "AR_GLOBAL_TEMP4</string>\r\n  <string>HIT_PQRI_LOG</string>\r\n  <string>HOLDTIME</string>\r\n  <" +
            "string>HOLIDAY</string>\r\n  <string>IACCESS</string>\r\n  <string>IACCESSH</string>\r\n  <stri" +
            "ng>IAGREE</string>\r\n  <string>IDEALDET</string>\r\n  <string>IDEALIT</string>\r\n  <string>ID" +
            "EALSCH</string>\r\n  <string>IDEALTMP</string>\r\n  <string>IDEFFORM</string>\r\n  <string>IDLSCH" +
            "H</string>\r\n  <string>ILOG</string>\r\n  <string>INDACC</string>\r\n  <string>INDEVENT</strin" +
            "g>\r\n  <string>INDICAT</string>\r\n  <string>INDICATH</string>\r\n  <string>INDITEM</string>\r\n  " +
            "<string>INDLOG</string>\r\n  <string>INFOPACC</string>\r\n  <string>INFOPROC</string>\r\n  <stri" +
            "ng>INIDEF</string>\r\n  <string>INIITEM</string>\r\n  <string>INISET</string>\r\n  <string>INSAD" +
            "JOP</string>\r\n  <string>INSEDI</string>\r\n  <string>INSGROUP</string>\r\n  <string>INSPROC</s" +
            "tring>\r\n  <string>INSSITE</string>\r\n  <string>INSTRUMT</string>\r\n  <string>INSURANC</string" +
            ">\r\n  <string>INVADJ</string>\r\n  <string>INVHOLD</string>\r\n  <string>INVITDET</string>\r\n  <" +
            "string>INVITEM</string>\r\n  <string>INVLOC</string>\r\n  <string>INVORDER</string>\r\n  <strin" +
            "g>INVORDIT</string>\r\n  <string>INVOTYPE</string>\r\n  <string>INVREC</string>\r\n  <string>IPR" +
            "OCMAP</string>\r\n  <string>IPTFORM</string>\r\n  <string>ISECUREQ</string>\r\n  <string>ISETTIN" +
            "G</string>\r\n  <string>ISETTINGGRP</string>\r\n  <string>ISETTINGOVR</string>\r\n  <string>IS" +
            "TICKYNOTE</string>\r\n  <string>IUSER</string>\r\n  <string>IUSERH</string>\r\n  <string>IUSERPW" +
            "H</string>\r\n  <string>KIT</string>\r\n  <string>KITINV</string>\r\n  <string>KITINVIT</string" +
            ">\r\n  <string>KITITEM</string>\r\n  <string>KITTEMPL</string>\r\n  <string>KITTYPE</string>\r\n  <" +
            "string>LABCODE</string>\r\n  <string>LABCOSTS</string>\r\n  <string>LABELS</string>\r\n  <string" +
            ">LABELTMP</string>\r\n  <string>LABHIS</string>\r\n  <string>LABITEM</string>\r\n  <string>LABI" +
            "TEMH</string>\r\n  <string>LABOEXT</string>\r\n  <string>LABORDER</string>\r\n  <string>LABORDH<" +
            "/string>\r\n  <string>LABOTRX</string>\r\n  <string>LABOTRXH</string>\r\n  <string>LABPTOUT</str" +
            "ing>\r\n  <string>LABSITEM</string>\r\n  <string>LABSITH</string>\r\n  <string>LABTTRX</string>" +
            "\r\n  <string>LANGCD</string>\r\n  <string>LBLSETUP</string>\r\n  <string>LBPAYER</string>\r\n  <s" +
            "tring>LCSTATUS</string>\r\n  <string>LETTERS</string>\r\n  <string>LINKACC</string>\r\n  <strin" +
            "g>LINKDEF</string>\r\n  <string>LISTITEM</string>\r\n  <string>LLACCESS</string>\r\n  <string>LO" +
            "CATION</string>\r\n  <string>LOG</string>\r\n  <string>LOINC</string>\r\n  <string>MAPTXPLAN</s" +
            "tring>\r\n  <string>MATCAT</string>\r\n  <string>MATERIAL</string>\r\n  <string>MATUNIT</string>" +
            "\r\n  <string>MEDALERT</string>\r\n  <string>MESSAGE</string>\r\n  <string>MLOG$_PTLETTER</stri" +
            "ng>\r\n  <string>MODIFIER</string>\r\n  <string>MRYEAR</string>\r\n  <string>MSETTING</string>\r" +
            "\n  <string>MSGEVENT</string>\r\n  <string>MSGSENT</string>\r\n  <string>MTESTLAB</string>\r\n  " +
            "<string>MTESTORD</string>\r\n  <string>MTESTREQ</string>\r\n  <string>MTESTRES</string>\r\n  <s" +
            "tring>MTESTSPM</string>\r\n  <string>MUATTEST</string>\r\n  <string>MUATTEST2</string>\r\n  <st" +
            "ring>MUATTEST3</string>\r\n  <string>MUSERTICKET</string>\r\n  <string>NEEDCODE</string>\r\n  <" +
            "string>NEEDLINK</string>\r\n  <string>NEEDREQ</string>\r\n  <string>NEEDREQH</string>\r\n  <stri" +
            "ng>NEEDSTS</string>\r\n  <string>NETWORK</string>\r\n  <string>NOTECODE</string>\r\n  <string>N" +
            "OTEOVR</string>\r\n  <string>NOTES2</string>\r\n  <string>NOTES2CD</string>\r\n  <string>NPATTAC" +
            "H</string>\r\n  <string>OBJLIST</string>\r\n  <string>OBJLISTH</string>\r\n  <string>OBJSTS</str" +
            "ing>\r\n  <string>OBLIGATE</string>\r\n  <string>OBLITEM</string>\r\n  <string>OBLOPT</string>\r" +
            "\n  <string>OCCUPATE</string>\r\n  <string>ODEXTRSN</string>\r\n  <string>ODLIMITS</string>\r\n  " +
            "<string>ODMSGRCP</string>\r\n  <string>ODMSGSNT</string>\r\n  <string>ODUEMSG</string>\r\n  <st" +
            "ring>OFCHARGE</string>\r\n  <string>OFFICE</string>\r\n  <string>ORTHOSET</string>\r\n  <string" +
            ">OSSTAGE</string>\r\n  <string>OSTEMACC</string>\r\n  <string>OSTEMPL</string>\r\n  <string>OSVB" +
            "OUND</string>\r\n  <string>OSVITMON</string>\r\n  <string>OVERDUE</string>\r\n  <string>PACCDA</" +
            "string>\r\n  <string>PAFILES</string>\r\n  <string>PANAV</string>\r\n  <string>PANAVCONTENT</str" +
            "ing>\r\n  <string>PAPASRES</string>\r\n  <string>PAT2HIS</string>\r\n  <string>PATACCES</string>" +
            "\r\n  <string>PATEMPLATE</string>\r\n  <string>PATHIS</string>\r\n  <string>PATIENT</string>\r\n  " +
            "<string>PATIENT2</string>\r\n  <string>PATTYPE</string>\r\n  <string>PAYMENT</string>\r\n  <stri" +
            "ng>PAYPLAN</string>\r\n  <string>PCACCESS</string>\r\n  <string>PCVACC</string>\r\n  <string>PCV" +
            "IEW</string>\r\n  <string>PCVITEM</string>\r\n  <string>PERCDHIS</string>\r\n  <string>PERCODIS</" +
            "string>\r\n  <string>PERCOHIS</string>\r\n  <string>PERCOND</string>\r\n  <string>PEREXAM</strin" +
            "g>\r\n  <string>PERMEIT</string>\r\n  <string>PERMETH</string>\r\n  <string>PEROPTS</string>\r\n  <" +
            "string>PERPROG</string>\r\n  <string>PERSDHIS</string>\r\n  <string>PERSITE</string>\r\n  <strin" +
            "g>PERSUDIS</string>\r\n  <string>PERSUMM</string>\r\n  <string>PERTYPE</string>\r\n  <string>PE" +
            "RVAL</string>\r\n  <string>PFORM</string>\r\n  <string>PFORMEVT</string>\r\n  <string>PGROUP</str" +
            "ing>\r\n  <string>PHARMACY</string>\r\n  <string>PHYSHIS</string>\r\n  <string>PHYSICIA</string" +
            ">\r\n  <string>PHYSTYPE</string>\r\n  <string>PICTURE</string>\r\n  <string>PINVIADJ</string>\r" +
            "\n  <string>PINVITEM</string>\r\n  <string>PINVOICE</string>\r\n  <string>PINVOICH</string>\r\n  " +
            "<string>PITEM</string>\r\n  <string>PITEMCOL</string>\r\n  <string>PITEMIMG</string>\r\n  <strin" +
            "g>PITEMTMP</string>\r\n  <string>PLACECD</string>\r\n  <string>PLACEOS</string>\r\n  <string>PLA" +
            "NFEE</string>\r\n  <string>PLANFHIS</string>\r\n  <string>PLANHIS</string>\r\n  <string>PLBCODE</" +
            "string>\r\n  <string>PLREASON</string>\r\n  <string>POLFEES</string>\r\n  <string>POLICYCO</stri" +
            "ng>\r\n  <string>POLINS</string>\r\n  <string>POLINSH</string>\r\n  <string>POLRANGE</string>\r\n " +
            " <string>POLRIDER</string>\r\n  <string>PPAGE</string>\r\n  <string>PPAGESIG</string>\r\n  <strin" +
            "g>PRACBILL</string>\r\n  <string>PRACTICE</string>\r\n  <string>PRDCAT</string>\r\n  <string>PRD" +
            "LOC</string>\r\n  <string>PRDTYPE</string>\r\n  <string>PRDUNIT</string>\r\n  <string>PRESCRIH</s" +
            "tring>\r\n  <string>PRESCRIP</string>\r\n  <string>PRESCRIP_DATES</string>\r\n  <string>PREVCARE<" +
            "/string>\r\n  <string>PRLEVEL</string>\r\n  <string>PROBLEM</string>\r\n  <string>PROBSLEV</stri" +
            "ng>\r\n  <string>PROCEDUR</string>\r\n  <string>PROCFEE</string>\r\n  <string>PROCFORM</string>\r" +
            "\n  <string>PROCINC</string>\r\n  <string>PROCKIT</string>\r\n  <string>PROCMC</string>\r\n  <str" +
            "ing>PROCMCIT</string>\r\n  <string>PROCMED</string>\r\n  <string>PROCNOTE</string>\r\n  <string" +
            ">PROCPTYP</string>\r\n  <string>PROCRECL</string>\r\n  <string>PROCRULE</string>\r\n  <string>PR" +
            "OCSTYP</string>\r\n  <string>PROCTBIT</string>\r\n  <string>PROCTBL</string>\r\n  <string>PROCTY" +
            "PE</string>\r\n  <string>PRODHIS</string>\r\n  <string>PRODTYPE</string>\r\n  <string>PRODUCER</" +
            "string>\r\n  <string>PRODUCT</string>\r\n  <string>PROLIST</string>\r\n  <string>PROLISTH</strin" +
            "g>\r\n  <string>PROPCID2</string>\r\n  <string>PROSTS</string>\r\n  <string>PROVINCE</string>" +
            "\r\n  <string>PROVNOTE</string>\r\n  <string>PROVNOTH</string>\r\n  <string>PROVSIG</string>\r\n  <" +
            "string>PROVSIGH</string>\r\n  <string>PTALERT</string>\r\n  <string>PTALERTH</string>\r\n  <str" +
            "ing>PTAVAIL</string>\r\n  <string>PTBAL</string>\r\n  <string>PTBALBAT</string>\r\n  <string>PT" +
            "BALEXT</string>\r\n  <string>PTCASE</string>\r\n  <string>PTCASEH</string>\r\n  <string>PTCASEJT" +
            "</string>\r\n  <string>PTCONHIS</string>\r\n  <string>PTCONT</string>\r\n  <string>PTDEPEND</st" +
            "ring>\r\n  <string>PTDEPEXT</string>\r\n  <string>PTDEPHIS</string>\r\n  <string>PTEKG</string>\r" +
            "\n  <string>PTEKGIT</string>\r\n  <string>PTEMPHIS</string>\r\n  <string>PTEMPLOY</string>\r\n  <s" +
            "tring>PTERX</string>\r\n  <string>PTFACUL</string>\r\n  <string>PTFACULH</string>\r\n  <string>" +
            "PTFUND</string>\r\n  <string>PTGUAHIS</string>\r\n  <string>PTGUAR</string>\r\n  <string>PTHIST<" +
            "/string>\r\n  <string>PTLETTER</string>\r\n  <string>PTLINFO</string>\r\n  <string>PTLOG</string" +
            ">\r\n  <string>PTMANAGE</string>\r\n  <string>PTMANAGH</string>\r\n  <string>PTNEED</string>\r\n  <" +
            "string>PTNEEHIS</string>\r\n  <string>PTNOTE</string>\r\n  <string>PTNOTEH</string>\r\n  <string" +
            ">PTOBJ</string>\r\n  <string>PTOBJH</string>\r\n  <string>PTORIENT</string>\r\n  <string>PTOVRDUE" +
            "</string>\r\n  <string>PTOVREXT</string>\r\n  <string>PTPERCO</string>\r\n  <string>PTPERHIS</st" +
            "ring>\r\n  <string>PTPERIO</string>\r\n  <string>PTPERIT</string>\r\n  <string>PTPERST</string>\r" +
            "\n  <string>PTPHYS</string>\r\n  <string>PTPHYSH</string>\r\n  <string>PTPOL</string>\r\n  <string" +
            ">PTPOLH</string>\r\n  <string>PTPRB</string>\r\n  <string>PTPRBDX</string>\r\n  <string>PTPRBDXH<" +
            "/string>\r\n  <string>PTPRBH</string>\r\n  <string>PTPREV</string>\r\n  <string>PTPREVH</string" +
            ">\r\n  <string>PTPROD</string>\r\n  <string>PTPRODH</string>\r\n  <string>PTPSTHIS</string>\r\n  <" +
            "string>PTRACE</string>\r\n  <string>PTRACEH</string>\r\n  <string>PTRCGRIH</string>\r\n  <string" +
            ">PTRCGRP</string>\r\n  <string>PTRCGRPH</string>\r\n  <string>PTRCGRPI</string>\r\n  <string>PTR" +
            "ECALL</string>\r\n  <string>PTRECHIS</string>\r\n  <string>PTREFER</string>\r\n  <string>PTREFH" +
            "IS</string>\r\n  <string>PTSDOSE</string>\r\n  <string>PTSDOSEH</string>\r\n  <string>PTSDRUG</s" +
            "tring>\r\n  <string>PTSDRUGH</string>\r\n  <string>PTSIG</string>\r\n  <string>PTSTAGE</string>" +
            "\r\n  <string>PTSTAGEH</string>\r\n  <string>PTSUMM</string>\r\n  <string>PTSUMMH</string>\r\n  <s" +
            "tring>PTSURG</string>\r\n  <string>PTTYPES</string>\r\n  <string>PTTYPHIS</string>\r\n  <string" +
            ">PTVITAL</string>\r\n  <string>PTVITALH</string>\r\n  <string>PTVTLARH</string>\r\n  <string>PT" +
            "VTLART</string>\r\n  <string>PTVTLERR</string>\r\n  <string>PTXRAHIS</string>\r\n  <string>PTXRA" +
            "Y</string>\r\n  <string>QRDAVALSET</string>\r\n  <string>QUESTION</string>\r\n  <string>RACE</st" +
            "ring>\r\n  <string>RAREMARK</string>\r\n  <string>RCGROUP</string>\r\n  <string>RCGRPIT</string>" +
            "\r\n  <string>RCTYPE</string>\r\n  <string>RECALL</string>\r\n  <string>REFERRAL</string>\r\n  <s" +
            "tring>REFHIS</string>\r\n  <string>REGIONAL</string>\r\n  <string>RELATION</string>\r\n  <string" +
            ">REQFLD</string>\r\n  <string>REQFLDCR</string>\r\n  <string>REQFLDIT</string>\r\n  <string>REQNO" +
            "TE</string>\r\n  <string>REQUEST</string>\r\n  <string>RESERVCD</string>\r\n  <string>RESERVE</s" +
            "tring>\r\n  <string>RESPHIS</string>\r\n  <string>RESPLIST</string>\r\n  <string>RESPONSE</strin" +
            "g>\r\n  <string>RPTHIS</string>\r\n  <string>RUPD$_PTLETTER</string>\r\n  <string>RXNNDC</string>" +
            "\r\n  <string>RXNORM</string>\r\n  <string>SCHEME</string>\r\n  <string>SCHOOL</string>\r\n  <strin" +
            "g>SCHRULE</string>\r\n  <string>SCRATCHP</string>\r\n  <string>SELECTED</string>\r\n  <string>SE" +
            "RVICE</string>\r\n  <string>SETITEM</string>\r\n  <string>SITEM</string>\r\n  <string>SLEVEL</st" +
            "ring>\r\n  <string>SLEVROLE</string>\r\n  <string>SLEVROLH</string>\r\n  <string>SLRAUDIT</string>" +
            "\r\n  <string>SNOCODE</string>\r\n  <string>SNOICD9</string>\r\n  <string>SNOSYN</string>\r\n  <str" +
            "ing>SROLE</string>\r\n  <string>STAGE</string>\r\n  <string>STAGETIM</string>\r\n  <string>STAR" +
            "TCHK</string>\r\n  <string>STARTTRX</string>\r\n  <string>STATEMNT</string>\r\n  <string>STATION" +
            "</string>\r\n  <string>STATUS</string>\r\n  <string>STERBAT</string>\r\n  <string>STERKIT</strin" +
            "g>\r\n  <string>STMTJOB</string>\r\n  <string>STNCLEXC</string>\r\n  <string>STNGRP</string>\r\n  " +
            "<string>STNGRPIT</string>\r\n  <string>SUBLIST</string>\r\n  <string>SUMMCODE</string>\r\n  <str" +
            "ing>SUNDRY</string>\r\n  <string>SUPPLMNT</string>\r\n  <string>SURCODE2</string>\r\n  <string>S" +
            "URVEY2</string>\r\n  <string>SWIPE</string>\r\n  <string>SYMBOL</string>\r\n  <string>SYSOPTS</st" +
            "ring>\r\n  <string>TABLE_OF_DATES</string>\r\n  <string>TCUNLOCK</string>\r\n  <string>TEMPAPPT</" +
            "string>\r\n  <string>TEMPLACC</string>\r\n  <string>TEMPLATE</string>\r\n  <string>TITEM</string>" +
            "\r\n  <string>TITEMPR</string>\r\n  <string>TITLE</string>\r\n  <string>TJFEESCH</string>\r\n  <str" +
            "ing>TJFLAG</string>\r\n  <string>TJFSCHH</string>\r\n  <string>TJFTYPE</string>\r\n  <string>TJI" +
            "NSUR</string>\r\n  <string>TJNOTES</string>\r\n  <string>TJPOLICY</string>\r\n  <string>TPLANOPT" +
            "</string>\r\n  <string>TREATME2</string>\r\n  <string>TROJAUD</string>\r\n  <string>TRX</string" +
            ">\r\n  <string>TRXADDL</string>\r\n  <string>TRXCONT</string>\r\n  <string>TRXDEP</string>\r\n  <s" +
            "tring>TRXGRADE</string>\r\n  <string>TRXMED</string>\r\n  <string>TRXPOL</string>\r\n  <string>" +
            "TRXPOLH</string>\r\n  <string>TXCUST</string>\r\n  <string>TXDIAG</string>\r\n  <string>TXHVACC<" +
            "/string>\r\n  <string>TXHVDISC</string>\r\n  <string>TXHVHIDE</string>\r\n  <string>TXHVIEW</st" +
            "ring>\r\n  <string>TXHVMOD</string>\r\n  <string>TXPDX</string>\r\n  <string>TXPDXH</string>\r\n" +
            "  <string>TXPDXTX</string>\r\n  <string>TXPDXTXH</string>\r\n  <string>TXPLAN</string>\r\n  <str" +
            "ing>TXPLANH</string>\r\n  <string>TXPLNCON</string>\r\n  <string>TXPNOHIS</string>\r\n  <string>" +
            "TXPNOTE</string>\r\n  <string>TXPOPAP</string>\r\n  <string>TXPOPT</string>\r\n  <string>TXPOPTH" +
            "</string>\r\n  <string>TXPPRB</string>\r\n  <string>TXPPRBH</string>\r\n  <string>TXPTX</string>" +
            "\r\n  <string>TXPTXH</string>\r\n  <string>TXQUEST</string>\r\n  <string>TX_AUDIT</string>\r\n  " +
            "<string>UACCESS</string>\r\n  <string>UAPPROVE</string>\r\n  <string>UBOOK</string>\r\n  <string" +
            ">UCLINIC</string>\r\n  <string>UGROUP</string>\r\n  <string>UHEALHIS</string>\r\n  <string>UHEAL" +
            "TH</string>\r\n  <string>UMEMBER</string>\r\n  <string>UMSGFLD</string>\r\n  <string>UPGROUP</s" +
            "tring>\r\n  <string>UPICTURE</string>\r\n  <string>USERNOTIFYLOG</string>\r\n  <string>USERS</str" +
            "ing>\r\n  <string>USERSAD</string>\r\n  <string>USERSHIS</string>\r\n  <string>USERSMSG</string>" +
            "\r\n  <string>VACASET</string>\r\n  <string>VACASETH</string>\r\n  <string>VACATECD</string>\r\n  " +
            "<string>VACATION</string>\r\n  <string>VACATNH</string>\r\n  <string>VENDOR</string>\r\n  <strin" +
            "g>VISITFEE</string>\r\n  <string>VKBATCH</string>\r\n  <string>VKCLAIM</string>\r\n  <string>VKC" +
            "LMIT</string>\r\n  <string>VKCOMM</string>\r\n  <string>VKREMERR</string>\r\n  <string>V_PTLETTER" +
            "_MU</string>\r\n  <string>WAITLHIS</string>\r\n  <string>WAITLIST</string>\r\n  <string>WAITRSN<" +
            "/string>\r\n  <string>WORKSCHD</string>\r\n  <string>WRKSCHH</string>\r\n  <string>WSCHITCH</stri" +
            "ng>\r\n  <string>WSCHITEM</string>\r\n  <string>WSCHITMH</string>\r\n  <string>XRAYINFO</string>" +
            "\r\n  <string>Z_MU_BMIAGE</string>\r\n  <string>Z_MU_ZSCORECHART</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection AxiumTables {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["AxiumTables"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <string>APPOINT_BOOKINGORDER</string>
  <string>AUDITLOG_APPOINT</string>
  <string>AUDITLOG_APPTRX</string>
  <string>AUDITLOG_AP_NOTE</string>
  <string>AUDITLOG_CONTRACT</string>
  <string>AUDITLOG_CONTSIG</string>
  <string>AUDITLOG_DEPLIMIT</string>
  <string>AUDITLOG_EDIELIG</string>
  <string>AUDITLOG_EPREVIEW</string>
  <string>AUDITLOG_FAMLIMIT</string>
  <string>AUDITLOG_IACCESS</string>
  <string>AUDITLOG_INDLOG</string>
  <string>AUDITLOG_IPTFORM</string>
  <string>AUDITLOG_IUSER</string>
  <string>AUDITLOG_LABITEM</string>
  <string>AUDITLOG_LABORDER</string>
  <string>AUDITLOG_LABOTRX</string>
  <string>AUDITLOG_LABPTOUT</string>
  <string>AUDITLOG_LABSITEM</string>
  <string>AUDITLOG_MTESTORD</string>
  <string>AUDITLOG_MTESTREQ</string>
  <string>AUDITLOG_MTESTRES</string>
  <string>AUDITLOG_MTESTSPM</string>
  <string>AUDITLOG_NOTES2</string>
  <string>AUDITLOG_PATIENT</string>
  <string>AUDITLOG_PATIENT2</string>
  <string>AUDITLOG_PFORM</string>
  <string>AUDITLOG_PICTURE</string>
  <string>AUDITLOG_PINVOICE</string>
  <string>AUDITLOG_PPAGE</string>
  <string>AUDITLOG_PPAGESIG</string>
  <string>AUDITLOG_PRESCRIP</string>
  <string>AUDITLOG_PTALERT</string>
  <string>AUDITLOG_PTCASE</string>
  <string>AUDITLOG_PTCONT</string>
  <string>AUDITLOG_PTDEPEND</string>
  <string>AUDITLOG_PTEKG</string>
  <string>AUDITLOG_PTEMPLOY</string>
  <string>AUDITLOG_PTFACUL</string>
  <string>AUDITLOG_PTGUAR</string>
  <string>AUDITLOG_PTHIST</string>
  <string>AUDITLOG_PTLETTER</string>
  <string>AUDITLOG_PTLINFO</string>
  <string>AUDITLOG_PTMANAGE</string>
  <string>AUDITLOG_PTNEED</string>
  <string>AUDITLOG_PTNOTE</string>
  <string>AUDITLOG_PTOBJ</string>
  <string>AUDITLOG_PTPERIO</string>
  <string>AUDITLOG_PTPERST</string>
  <string>AUDITLOG_PTPHYS</string>
  <string>AUDITLOG_PTPOL</string>
  <string>AUDITLOG_PTPRB</string>
  <string>AUDITLOG_PTPREV</string>
  <string>AUDITLOG_PTPROD</string>
  <string>AUDITLOG_PTRACE</string>
  <string>AUDITLOG_PTRECALL</string>
  <string>AUDITLOG_PTREFER</string>
  <string>AUDITLOG_PTSDOSE</string>
  <string>AUDITLOG_PTSDRUG</string>
  <string>AUDITLOG_PTSTAGE</string>
  <string>AUDITLOG_PTSUMM</string>
  <string>AUDITLOG_PTTYPES</string>
  <string>AUDITLOG_PTVITAL</string>
  <string>AUDITLOG_PTVTLART</string>
  <string>AUDITLOG_PTXRAY</string>
  <string>AUDITLOG_REQNOTE</string>
  <string>AUDITLOG_TREATME2</string>
  <string>AUDITLOG_TRX</string>
  <string>AUDITLOG_TRXADDL</string>
  <string>AUDITLOG_TRXCONT</string>
  <string>AUDITLOG_TRXMED</string>
  <string>AUDITLOG_TRXPOL</string>
  <string>AUDITLOG_TXCUST</string>
  <string>AUDITLOG_TXPDX</string>
  <string>AUDITLOG_TXPLAN</string>
  <string>AUDITLOG_TXPNOTE</string>
  <string>AUDITLOG_TXPOPT</string>
  <string>AUDITLOG_TXPPRB</string>
  <string>AUDITLOG_TXPTX</string>
  <string>AUDITLOG_VKCLAIM</string>
  <string>AUTOMSG_APPTADD</string>
  <string>AUTOMSG_APPTREMOVE</string>
  <string>AUTOMSG_APPTRESCHED</string>
  <string>AUTOMSG_DISPCHARGE</string>
  <string>AUTOMSG_DISPLOCK</string>
  <string>AUTOMSG_DISPUNLOCK</string>
  <string>AUTOMSG_DISP_STMT_MSG</string>
  <string>AUTOMSG_EFORMASSIGNED</string>
  <string>AUTOMSG_EMERGENCY</string>
  <string>AUTOMSG_FORMASSIGNED</string>
  <string>AUTOMSG_LABIN</string>
  <string>AUTOMSG_LABOUT</string>
  <string>AUTOMSG_OUTOFOFFICE</string>
  <string>AUTOMSG_PTASSIGN</string>
  <string>AUTOMSG_PTCHECKIN</string>
  <string>AUTOMSG_PTOVERDUE</string>
  <string>AUTOMSG_PTOVREXT</string>
  <string>AUTOMSG_PTSIGNIN</string>
  <string>AUTOMSG_PTUNASSIGN</string>
  <string>AUTOMSG_PTUNASSIGN2</string>
  <string>CREATEADDRNOTIFY</string>
  <string>CREATEALLOCATH</string>
  <string>CREATEAPPTHIS</string>
  <string>CREATECHAIRSTH</string>
  <string>CREATECLAIMCAH</string>
  <string>CREATECOMMENTH</string>
  <string>CREATECOVERHIS</string>
  <string>CREATECOVITHIS</string>
  <string>CREATECOVSITEH</string>
  <string>CREATEEMPHIS</string>
  <string>CREATEGRAPHHIS</string>
  <string>CREATEIACCESSHIS</string>
  <string>CREATEIDLSCHH</string>
  <string>CREATEINDICATH</string>
  <string>CREATEINIDEF</string>
  <string>CREATEINISET</string>
  <string>CREATEIUSERHIS</string>
  <string>CREATELABITEMH</string>
  <string>CREATELABORDH</string>
  <string>CREATELABOTRXH</string>
  <string>CREATELABSITH</string>
  <string>CREATELINKINIDEF</string>
  <string>CREATENEEDREQHIS</string>
  <string>CREATEPATHIS</string>
  <string>CREATEPERCDHIS</string>
  <string>CREATEPERCOHIS</string>
  <string>CREATEPERSDHIS</string>
  <string>CREATEPHYSHIS</string>
  <string>CREATEPINVOICH</string>
  <string>CREATEPLANFHIS</string>
  <string>CREATEPLANHIS</string>
  <string>CREATEPOLINSH</string>
  <string>CREATEPOLINSORIGRECNO</string>
  <string>CREATEPRESCRIH</string>
  <string>CREATEPRODHIS</string>
  <string>CREATEPRODHISDELETE</string>
  <string>CREATEPROVNOTH</string>
  <string>CREATEPTALERTH</string>
  <string>CREATEPTCASEHIS</string>
  <string>CREATEPTCONHIS</string>
  <string>CREATEPTDEPHIS</string>
  <string>CREATEPTEMPHIS</string>
  <string>CREATEPTFACULH</string>
  <string>CREATEPTGUAHIS</string>
  <string>CREATEPTNEEHIS</string>
  <string>CREATEPTNOTEHIS</string>
  <string>CREATEPTOBJH</string>
  <string>CREATEPTPERHIS</string>
  <string>CREATEPTPHYSHIS</string>
  <string>CREATEPTPOLH</string>
  <string>CREATEPTPRBDXH</string>
  <string>CREATEPTPRBH</string>
  <string>CREATEPTPREVHIS</string>
  <string>CREATEPTPSTHIS</string>
  <string>CREATEPTRACEHIS</string>
  <string>CREATEPTRCGRIH</string>
  <string>CREATEPTRCGRPH</string>
  <string>CREATEPTRECHIS</string>
  <string>CREATEPTREFHIS</string>
  <string>CREATEPTSDOSEHIS</string>
  <string>CREATEPTSDRUGHIS</string>
  <string>CREATEPTSTAGEHIS</string>
  <string>CREATEPTSUMMH</string>
  <string>CREATEPTTYPHIS</string>
  <string>CREATEPTVITALHIS</string>
  <string>CREATEPTVTLARTHIS</string>
  <string>CREATEPTXRAHIS</string>
  <string>CREATEREFHIS</string>
  <string>CREATERESPHIS</string>
  <string>CREATESLEVROLH</string>
  <string>CREATETRXPOLH</string>
  <string>CREATETXNOHIS</string>
  <string>CREATETXPDXH</string>
  <string>CREATETXPDXTXH</string>
  <string>CREATETXPLANH</string>
  <string>CREATETXPOPTH</string>
  <string>CREATETXPPRBH</string>
  <string>CREATETXPTXH</string>
  <string>CREATEUHEALHIS</string>
  <string>CREATEUSERSHIS</string>
  <string>CREATEUSERSMSG</string>
  <string>CREATEVACASETH</string>
  <string>CREATEVACATNH</string>
  <string>CREATEWAITLHIS</string>
  <string>CREATEWRKSCHH</string>
  <string>CREATEWSCHITMH</string>
  <string>DELETELINKINIDEF</string>
  <string>FAPTWATCH_TRG</string>
  <string>FTACLEXCEPTION_EXCEPTIONID</string>
  <string>FUSERTICKET_TRG</string>
  <string>ILOG_TRG</string>
  <string>ISECUREQ_TRG</string>
  <string>ISETTINGGRP_TRG</string>
  <string>ISETTINGOVR_TRG</string>
  <string>ISETTING_TRG</string>
  <string>ISTICKYNOTE_TRG</string>
  <string>IUSERPWH_TRG</string>
  <string>MUSERTICKET_TRG</string>
  <string>MU_CQMS_D_TRG</string>
  <string>PAFILES_TRG</string>
  <string>PANAVCONTENT_TRG</string>
  <string>PANAV_TRG</string>
  <string>PATEMPLATE_TRG</string>
  <string>PTINSERT</string>
  <string>TRG_ELMAH$ERROR_BI</string>
  <string>UPDATELINKINIDEF</string>
  <string>UPDATETREATME2</string>
  <string>UPDATEUSERS</string>
</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection triggerList {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["triggerList"]));
            }
        }
        
        private void Settings_SettingsLoaded(object sender, global::System.Configuration.SettingsLoadedEventArgs e) {
            // Mono 6.8 reads the userSettings of the program's config, then puts the defaults back
            // while merging the per-user file: a setting still at its default takes the config's value.
            var config = global::System.Configuration.ConfigurationManager.GetSection("userSettings/" + GetType().FullName) as global::System.Configuration.ClientSettingsSection;
            if (config == null) return;
            foreach (global::System.Configuration.SettingElement setting in config.Settings) {
                var value = PropertyValues[setting.Name];
                if (value != null && setting.Value.ValueXml != null && Equals(value.SerializedValue, value.Property.DefaultValue))
                    value.SerializedValue = setting.Value.ValueXml.InnerText;
            }
        }
        
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
    }
}
