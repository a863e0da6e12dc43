using System.Collections.Generic;
using System.IO;

namespace Visual_CCS
{
	/// <summary>
	/// Maps the used and unused space of a ROM file. Unused space is a run of one filler byte
	/// (0x00 or 0xFF) long enough to hold output; everything else is used.
	/// </summary>
	public class PKRomMapper
	{
		/// <summary>
		/// The shortest run of filler bytes that counts as unused space.
		/// </summary>
		public const int MinimumLength = 0x100;

		private string romFile;

		/// <summary>
		/// A part of the file, in file offsets.
		/// </summary>
		public struct Range
		{
			public int Start;
			public int Length;

			public Range(int start, int length)
			{
				Start = start;
				Length = length;
			}
		}

		public string RomFile
		{
			get { return romFile; }
			set { romFile = value; }
		}

		/// <summary>
		/// The length of the file and its unused runs, in file order. Throws when the file can't be
		/// read.
		/// </summary>
		public List<Range> FindUnusedRanges(out int fileLength)
		{
			byte[] data = File.ReadAllBytes(romFile);
			fileLength = data.Length;
			List<Range> result = new List<Range>();
			int runStart = 0;
			for (int i = 1; i <= data.Length; i++)
			{
				if (i < data.Length && data[i] == data[runStart])
					continue;
				if ((data[runStart] == 0x00 || data[runStart] == 0xFF) && i - runStart >= MinimumLength)
					result.Add(new Range(runStart, i - runStart));
				runStart = i;
			}
			return result;
		}

		/// <summary>
		/// The longest unused run; the first of equal runs wins, and a file with none gives an
		/// empty range at its start.
		/// </summary>
		public Range FindRecommendedRange()
		{
			int fileLength;
			Range best = new Range(0, 0);
			foreach (Range range in FindUnusedRanges(out fileLength))
			{
				if (range.Length > best.Length)
					best = range;
			}
			return best;
		}
	}
}
