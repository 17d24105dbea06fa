namespace dalmetia
{
	/// <summary>
	/// Each key's text equals its member name; const values are compiled into callers, so changing
	/// one requires recompiling them.
	/// </summary>
	public class ColumnMetaConf
	{
		public const string FieldName = "FieldName";
		public const string StdCaption = "StdCaption";
		public const string ShowCaption = "ShowCaption";
		public const string IsChecked = "IsChecked";
		public const string FooterStat = "FooterStat";
		public const string IsFixedCol = "IsFixedCol";
		public const string IsEditCol = "IsEditCol";
		public const string DotRound = "DotRound";
		public const string DefWidth = "DefWidth";
		public const string MaxWidth = "MaxWidth";
		public const string MinWidth = "MinWidth";
		public const string Name = "Name";
	}
}
