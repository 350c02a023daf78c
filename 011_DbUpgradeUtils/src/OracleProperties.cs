using System.Configuration;

namespace DbUpgradeUtils
{
    /// <summary>
    /// The configuration section OracleProperties: the Oracle parameters (V$PARAMETER) that the
    /// upgrade checks before it runs. In the program's config file:
    /// &lt;OracleProperties&gt;&lt;OraProperties&gt;&lt;add name="open_cursors" value="1000" /&gt;&lt;/OraProperties&gt;&lt;/OracleProperties&gt;
    /// </summary>
    public class OracleProperties : ConfigurationSection
    {
        public const string SectionName = "OracleProperties";

        public static OracleProperties GetConfig()
        {
            return (OracleProperties)ConfigurationManager.GetSection(SectionName) ?? new OracleProperties();
        }

        [ConfigurationProperty("OraProperties")]
        [ConfigurationCollection(typeof(OracleProperty))]
        public OraclePropertyCollection OraProperties
        {
            get { return (OraclePropertyCollection)this["OraProperties"]; }
        }
    }

    public class OraclePropertyCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new OracleProperty();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((OracleProperty)element).Name;
        }
    }

    /// <summary>
    /// One expected parameter value. InActive ones are not checked; a mismatch on one with
    /// UserCanContinue may be accepted by the user.
    /// </summary>
    public class OracleProperty : ConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true, IsKey = true)]
        public string Name { get { return (string)this["name"]; } }

        [ConfigurationProperty("value", IsRequired = true)]
        public string Value { get { return (string)this["value"]; } }

        [ConfigurationProperty("inActive", DefaultValue = false)]
        public bool InActive { get { return (bool)this["inActive"]; } }

        [ConfigurationProperty("userCanContinue", DefaultValue = false)]
        public bool UserCanContinue { get { return (bool)this["userCanContinue"]; } }
    }
}
