/*
 * Holds the tool's banner, usage lines and status and error messages as compile-time constants,
 * for switching a project file between classic and MSBuild formats.
 */
namespace OxygeneProjectFormat.Properties
{
	internal static class Strings
	{
		public const string Banner = "Oxygene Project Format Switcher";
		public const string Syntax1 = "<project file> /msbuild";
		public const string Syntax2 = "<project file> /classic [/lossy]";
		/// <summary>
		/// The {0} placeholder needs string.Format or similar to insert the file name; printed as
		/// is, the braces appear literally.
		/// </summary>
		public const string FileNotFound = "File not found: {0}";
		public const string AlreadyClassic = "The project is already classic.";
		public const string AlreadyMSBuild = "The project is already MSBuild.";
		public const string ErrorUseLossySwitch = "The project has more than one MSBuild import, which classic loses: add /lossy.";
		public const string ConvertedToClassic = "Converted to classic.";
		public const string ConvertedToMSBuild = "Converted to MSBuild.";
	}
}
