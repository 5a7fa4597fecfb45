/*
 * Converts an Oxygene project file between classic and MSBuild formats from the command line. It
 * checks the arguments, loads the project, stops if it is already in the requested format, keeps
 * the original as a .bak file, then saves it in the new format.
 */
using System;
using System.IO;

namespace OxygeneProjectFormat
{
	internal static class FormatSwitcher
	{
		public static void Main(string[] args)
		{
			Console.WriteLine (Properties.Strings.Banner);
			Console.WriteLine();
			// Requires a file path plus a second argument matching /msbuild or /classic in any
			// case; anything else prints the syntax and exits.
			if ((((args == null) ? 0 : args.Length) < 2) || (Array.IndexOf(new string[] { "/msbuild", "/classic" }, args[1].ToLower(), 0, 2) == -1))
			{
				Console.WriteLine ("Syntax:");
				Console.WriteLine ("  " + Properties.Strings.Syntax1);
				Console.WriteLine ("  " + Properties.Strings.Syntax2);
				return;
			}
			if (!File.Exists (args[0]))
			{
				Console.WriteLine ();
				Console.WriteLine (Properties.Strings.FileNotFound, args[0]);
				return;
			}
			var prjOxygene = new RemObjects.Oxygene.Project.OxygeneProject();
			prjOxygene.LoadFromFile(args[0]);
			if (args[1].ToLower() == "/classic")
			{
				if (!prjOxygene.IsMsBuildStyleProjectFile)
				{
					Console.WriteLine(Properties.Strings.AlreadyClassic);
					return;
				}
				// With more than one MSBuild import, conversion to classic goes ahead only when a
				// third argument reads /lossy.
				if ((prjOxygene.MsBuildImports.Count > 1) && ((((args == null) ? 0 : args.Length) < 3) || (args[2].ToLower() != "/lossy")))
				{
					Console.WriteLine(Properties.Strings.ErrorUseLossySwitch);
					return;
				}
				// Removing an old .bak lets File.Move succeed, since Move fails when its target
				// exists.
				File.Delete (args[0] + ".bak");
				File.Move(args[0], args[0] + ".bak");
				prjOxygene.SaveToFile (args[0], RemObjects.Oxygene.Project.FileFormatModes.Classic);
				Console.WriteLine(Properties.Strings.ConvertedToClassic);
			}
			else if (args[1].ToLower() == "/msbuild")
			{
				if (prjOxygene.IsMsBuildStyleProjectFile)
				{
					Console.WriteLine(Properties.Strings.AlreadyMSBuild);
					return;
				}
				File.Delete (args[0] + ".bak");
				File.Move(args[0], args[0] + ".bak");
				prjOxygene.SaveToFile (args[0], RemObjects.Oxygene.Project.FileFormatModes.MsBuild);
				Console.WriteLine(Properties.Strings.ConvertedToMSBuild);
			}
		}
	}
}
