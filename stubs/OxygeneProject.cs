// Stand-in for RemObjects' Oxygene project library (RemObjects.Oxygene.Project), which no registry serves.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace RemObjects.Oxygene.Project
{
	public enum FileFormatModes { Classic, MsBuild }

	public class OxygeneProject
	{
		static readonly XNamespace MsBuild = "http://schemas.microsoft.com/developer/msbuild/2003";
		XElement root;

		public void LoadFromFile(string fileName)
		{
			root = XElement.Load(fileName);
		}

		public bool IsMsBuildStyleProjectFile => root.Name.Namespace == MsBuild;

		public List<XElement> MsBuildImports => root.Elements(root.Name.Namespace + "Import").ToList();

		public void SaveToFile(string fileName, FileFormatModes mode)
		{
			var ns = (mode == FileFormatModes.MsBuild) ? MsBuild : XNamespace.None;
			var result = new XElement(root);
			result.Elements(root.Name.Namespace + "Import").Remove();
			result.Attribute("xmlns")?.Remove();
			foreach (var element in result.DescendantsAndSelf())
			{
				element.Name = ns + element.Name.LocalName;
			}
			if (mode == FileFormatModes.MsBuild)
			{
				result.Add(new XElement(ns + "Import", new XAttribute("Project", @"$(MSBuildExtensionsPath)\RemObjects Software\Oxygene\RemObjects.Oxygene.targets")));
			}
			result.Save(fileName);
		}
	}
}
