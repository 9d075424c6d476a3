using System;
using System.Collections.Generic;

namespace PSE
{
	/// <summary>
	/// The partial-colour entries of the style: each shifts the hue, saturation and lightness of
	/// the colours near its target colour. The first BasePartialDataNum entries are the defined
	/// colours, the rest the specific colours. Every int[] made here starts with its entry count,
	/// followed by ENTRY_SIZE ints for each entry.
	/// </summary>
	class PartialDataModel
	{
		public static readonly PartialDataModel Instanse = new PartialDataModel();

		/// <summary>
		/// Ints of an entry: the target colour's red, green and blue (sRGB, 0..255), the range
		/// around it, and the hue, saturation and lightness shifts.
		/// </summary>
		public const int ENTRY_SIZE = 7;

		private List<int[]> entries = new List<int[]>();

		public int BasePartialDataNum { get; set; }

		/// <summary>All entries, their target colours in the given colour space (1 sRGB, 2 AdobeRGB).</summary>
		public int[] MakePartialInfo(uint colorSpace)
		{
			return MakeInfo(0, entries.Count, colorSpace);
		}

		public int[] MakeDefinedColorPartialInfoForPF3(uint colorSpace)
		{
			return MakeInfo(0, Math.Min(BasePartialDataNum, entries.Count), colorSpace);
		}

		public int[] MakeSpecificColorPartialInfoForPF3(uint colorSpace)
		{
			int start = Math.Min(BasePartialDataNum, entries.Count);
			return MakeInfo(start, entries.Count - start, colorSpace);
		}

		/// <summary>The entries as they are kept, for the work block of a style file.</summary>
		public int[] MakeWorkPartialData()
		{
			return MakeInfo(0, entries.Count, Canon.COLOR_SPACE_SRGB);
		}

		/// <summary>A PF3 file keeps the same work block as a PF2 file.</summary>
		public int[] MakeWorkPartialDataForPF3()
		{
			return MakeWorkPartialData();
		}

		public void SetWorkPartialData(int[] data)
		{
			entries.Clear();
			int count = data.Length > 0 ? Math.Min(data[0], (data.Length - 1) / ENTRY_SIZE) : 0;
			for (int i = 0; i < count; i++)
			{
				int[] entry = new int[ENTRY_SIZE];
				Array.Copy(data, 1 + i * ENTRY_SIZE, entry, 0, ENTRY_SIZE);
				entries.Add(entry);
			}
		}

		public void SetWorkPartialDataForPF3(int[] data)
		{
			SetWorkPartialData(data);
		}

		public void DeleteAllData()
		{
			entries.Clear();
			BasePartialDataNum = 0;
		}

		private int[] MakeInfo(int start, int count, uint colorSpace)
		{
			int[] info = new int[1 + count * ENTRY_SIZE];
			info[0] = count;
			for (int i = 0; i < count; i++)
			{
				int[] entry = entries[start + i];
				Array.Copy(entry, 0, info, 1 + i * ENTRY_SIZE, ENTRY_SIZE);
				if (colorSpace == Canon.COLOR_SPACE_ADOBE_RGB)
					ToAdobeRGB(entry, info, 1 + i * ENTRY_SIZE);
			}
			return info;
		}

		/// <summary>
		/// Writes the target colour of an entry, sRGB, as AdobeRGB: through linear light and the
		/// matrix between the two spaces (both D65).
		/// </summary>
		private static void ToAdobeRGB(int[] entry, int[] info, int at)
		{
			double[] linear = new double[3];
			for (int c = 0; c < 3; c++)
			{
				double v = entry[c] / 255.0;
				linear[c] = v <= 0.04045 ? v / 12.92 : Math.Pow((v + 0.055) / 1.055, 2.4);
			}
			double[] adobe = {
				0.7152 * linear[0] + 0.2848 * linear[1],
				linear[1],
				0.0412 * linear[1] + 0.9588 * linear[2]
			};
			for (int c = 0; c < 3; c++)
				info[at + c] = (int)Math.Round(255 * Math.Pow(Math.Min(1.0, adobe[c]), 1 / 2.19921875));
		}
	}
}
