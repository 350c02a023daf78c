// Stand-in for the outside Org.Mentalis.Files.IniReader, which no registry serves. It reads and
// writes INI files the way the Windows profile functions do (sections and keys matched without
// regard to case, values trimmed, other lines kept), with only the members part 015 calls.
using System;
using System.Collections.Generic;
using System.IO;

namespace Org.Mentalis.Files
{
	/// <summary>Reads and writes the keys of one section of an INI file.</summary>
	public class IniReader
	{
		private readonly string filename;

		/// <summary>Opens the INI file at the given path; the file need not exist yet.</summary>
		public IniReader(string file)
		{
			filename = file;
		}

		/// <summary>The section that ReadString and Write use.</summary>
		public string Section { get; set; }

		/// <summary>Returns the value of the key in the current section, or "" when it is missing.</summary>
		public string ReadString(string key)
		{
			List<string> lines = ReadLines();
			int start = FindSection(lines);
			if (start < 0)
				return string.Empty;
			int line = FindKey(lines, start, key);
			if (line < 0)
				return string.Empty;
			string text = lines[line];
			return text.Substring(text.IndexOf('=') + 1).Trim();
		}

		/// <summary>Writes an integer value to the key in the current section.</summary>
		public void Write(string key, int value)
		{
			Write(key, value.ToString());
		}

		/// <summary>Writes a value to the key in the current section, adding the section or key when missing.</summary>
		public void Write(string key, string value)
		{
			List<string> lines = ReadLines();
			string entry = key + "=" + value;
			int start = FindSection(lines);
			if (start < 0)
			{
				lines.Add("[" + Section + "]");
				lines.Add(entry);
			}
			else
			{
				int line = FindKey(lines, start, key);
				if (line >= 0)
				{
					lines[line] = entry;
				}
				else
				{
					// The new key goes after the last non-blank line of the section.
					int last = start;
					for (int i = start + 1; i < lines.Count && !IsHeader(lines[i]); i++)
					{
						if (lines[i].Trim().Length > 0)
							last = i;
					}
					lines.Insert(last + 1, entry);
				}
			}
			File.WriteAllLines(filename, lines.ToArray());
		}

		private List<string> ReadLines()
		{
			if (!File.Exists(filename))
				return new List<string>();
			return new List<string>(File.ReadAllLines(filename));
		}

		private static bool IsHeader(string line)
		{
			string text = line.Trim();
			return text.StartsWith("[") && text.EndsWith("]");
		}

		// Index of the section's header line, or -1.
		private int FindSection(List<string> lines)
		{
			for (int i = 0; i < lines.Count; i++)
			{
				if (IsHeader(lines[i]))
				{
					string name = lines[i].Trim();
					name = name.Substring(1, name.Length - 2).Trim();
					if (string.Equals(name, Section, StringComparison.OrdinalIgnoreCase))
						return i;
				}
			}
			return -1;
		}

		// Index of the key's line inside the section that starts at the given header, or -1.
		private static int FindKey(List<string> lines, int start, string key)
		{
			for (int i = start + 1; i < lines.Count && !IsHeader(lines[i]); i++)
			{
				int eq = lines[i].IndexOf('=');
				if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
					return i;
			}
			return -1;
		}
	}
}
