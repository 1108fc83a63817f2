using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Welletec.Plm.AppServer.Contracts.Models
{
	/// <summary>
	/// Path helpers that netstandard2.0 lacks.
	/// </summary>
	internal static class PathExtra
	{
		private static readonly char[] Separators = { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };

		/// <summary>
		/// Returns <paramref name="path"/> relative to <paramref name="relativeTo"/> as Path.GetRelativePath does:
		/// "." and ".." segments and repeated separators are resolved, "." stands for the same folder, and a path
		/// on another root is returned as it is.
		/// </summary>
		/// <param name="relativeTo">The folder the result is relative to.</param>
		/// <param name="path">The path.</param>
		public static string GetRelativePath(string relativeTo, string path)
		{
			var from = Resolve(relativeTo);
			var to = Resolve(path);
			if (from[0] != to[0])
				return path;

			var common = 1;
			while (common < from.Count && common < to.Count && from[common] == to[common])
				common++;

			var parts = Enumerable.Repeat("..", from.Count - common).Concat(to.Skip(common)).ToArray();
			if (parts.Length == 0)
				return ".";

			var result = string.Join(Path.DirectorySeparatorChar.ToString(), parts);
			return to.Count > common && Separators.Contains(path.LastOrDefault())
				? result + Path.DirectorySeparatorChar
				: result;
		}

		/// <summary>
		/// Splits a path into its root and its segments, with "." dropped and ".." applied; ".." stops at the root.
		/// </summary>
		private static List<string> Resolve(string path)
		{
			var root = Path.GetPathRoot(path);
			var segments = new List<string> { root };
			foreach (var segment in path.Substring(root.Length).Split(Separators, StringSplitOptions.RemoveEmptyEntries))
			{
				if (segment == "..")
				{
					if (segments.Count > 1)
						segments.RemoveAt(segments.Count - 1);
				}
				else if (segment != ".")
				{
					segments.Add(segment);
				}
			}

			return segments;
		}
	}
}
