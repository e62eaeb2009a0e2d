namespace UoftTimetableGenerator.DataModels.Properties
{
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
		
		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}
		
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
		[global::System.Configuration.DefaultSettingValueAttribute("Data Source=localhost;Initial Catalog=uoftDatabase;Integrated Security=True")]
		public string uoftDatabaseConnectionString1
		{
			get
			{
				return ((string)(this["uoftDatabaseConnectionString1"]));
			}
		}
	}
}
