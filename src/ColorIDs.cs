namespace Sample.data
{
	// Fill colours as Brush.ToString() gives them for a solid brush: "#AARRGGBB".
	public static class ColorIDs
	{
		public const string wood_color = "#FF8B4513";
		public const string crystal_color = "#FF87CEEB";
		public const string red_bird_color = "#FFFF0000";
		public const string yellow_bird_color = "#FFFFFF00";
		public const string black_bird_color = "#FF000000";
		public const string small_pig_color = "#FF90EE90";
		public const string medium_pig_color = "#FF008000";
	}
}
