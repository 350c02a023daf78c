namespace GalmeLix.Products.AxiumSql
{
	public abstract partial class AxiumVersionUpgrade
	{
		/// <summary>
		/// Names of the tables that steps pass to TableHelper.
		/// </summary>
		public static class Entities
		{
			public const string DSETTING_t = "DSETTING";
			public const string EPBITEM_t = "EPBITEM";
			public const string FSETTING_t = "FSETTING";
			public const string INDICATH_t = "INDICATH";
			public const string INDICAT_t = "INDICAT";
			public const string INSADJOP_t = "INSADJOP";
			public const string KIT_t = "KIT";
			public const string SYSOPTS_t = "SYSOPTS";
		}
	}
}
