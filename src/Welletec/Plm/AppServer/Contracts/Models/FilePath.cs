using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Models
{
	/// <summary>
	/// Путь к файлу.
	/// </summary>
	[DataContract]
	public class FilePath : IEquatable<FilePath>
	{
		/// <summary>
		/// Родительский каталог.
		/// </summary>
		protected string directory;

		/// <summary>
		/// Имя файла.
		/// </summary>
		protected string filename;

		/// <summary>
		/// Символ разделения директории ЛОЦМАН:PLM.
		/// </summary>
		protected const char LoodsmanDirectorySeparator = '\\';

		/// <summary>
		/// Символы перехода на родительскую директорию.
		/// </summary>
		protected const string ParentTransitionSymbols = "..";

		/// <summary>
		/// Компаратор.
		/// </summary>
		private StringComparer PathComparer => StringComparer.OrdinalIgnoreCase;

		/// <summary>
		/// Создает новый экземпляр <see cref="FilePath"/> с пустым значением директории.
		/// </summary>
		public FilePath()
		{
			// A null directory means the storage root, so the stored directory ends up empty; the
			// file name stays unset until assigned.
			Directory = null;
		}

		/// <summary>
		/// Создает новый экземпляр <see cref="FilePath"/>.
		/// </summary>
		/// <param name="directory">Родительский каталог файла.</param>
		/// <param name="filename">Имя файла.</param>
		public FilePath(string directory, string filename)
		{
			Directory = directory;
			Filename = filename;
		}

		/// <summary>
		/// Создает новый экземпляр <see cref="FilePath"/>.
		/// </summary>
		/// <param name="fullFilePath">Полный путь к папке с файлом.</param>
		public FilePath(string fullFilePath)
		{
			// A bare file name gives an empty directory, which also maps to the root; a null path
			// leaves the file name null, so the Filename setter throws.
			Directory = Path.GetDirectoryName(fullFilePath);
			Filename = Path.GetFileName(fullFilePath);
		}

		/// <summary>
		/// Получает или задает родительский каталог файла.
		/// </summary>
		[DataMember(Name = "directory")]
		public string Directory
		{
			get => directory;
			set
			{
				// Null or blank input means the storage root, written as ".".
				directory = string.IsNullOrWhiteSpace(value) ? "." : value;

				directory = directory.Replace("\\", "/");

				// The first two characters are kept as they are so prefixes such as "./" survive,
				// and only the rest loses trailing separators: "a/b//" becomes "a/b".
				if (directory.Length > 2)
				{
					var dir = directory.Substring(2, directory.Length - 2);
					directory = directory.Substring(0, 2) + dir.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
				}

				// A leading slash is turned into "./", so "/docs" is checked as the relative
				// "./docs" and is not rejected as rooted.
				if (!IsNetworkPath(directory) && (directory?.StartsWith(Path.DirectorySeparatorChar.ToString()) == true || directory?.StartsWith(Path.AltDirectorySeparatorChar.ToString()) == true))
					directory = "." + directory;

				// The checks run on the prepared copy, but the stored value on the next line is
				// rebuilt from the raw input.
				ValidateDirectory();

				// Storage form uses backslashes and ends with one, unless it is the root: a
				// relative form "docs/in" is stored as "docs\in\".
				directory = NormalizeDirectory(value).Replace("/", "\\");
			}
		}

		/// <summary>
		/// Получает или задает имя файла.
		/// </summary>
		[DataMember(Name = "filename")]
		public string Filename
		{
			get => filename;
			set
			{
				filename = value;
				ValidateFileName();
			}
		}

		/// <summary>
		/// Проверяет имя файла после создания или присвоения значения.
		/// </summary>
		protected virtual void ValidateFileName()
		{
			if (string.IsNullOrWhiteSpace(filename))
				throw new ArgumentException("Имя файла не может быть пустым.", nameof(Filename));
			// Which characters are invalid depends on the platform; on every platform the set
			// includes '/'.
			if (filename.Intersect(Path.GetInvalidFileNameChars()).Any())
				throw new ArgumentException("Имя файла содержит недопустимые символы.", nameof(Filename));
		}

		/// <summary>
		/// Проверяет путь к папке с файлом после создания или присвоения значения.
		/// </summary>
		protected virtual void ValidateDirectory()
		{
			if (directory.Intersect(Path.GetInvalidPathChars()).Any())
				throw new ArgumentException("Путь к папке с файлом содержит недопустимые символы.", nameof(Directory));
			if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux) && directory.Contains(LoodsmanDirectorySeparator))
				throw new ArgumentException($"Путь к папке с файлом содержит символы-разделители, используемых в ЛОЦМАН:PLM ({LoodsmanDirectorySeparator }).", nameof(Directory));
			if (Path.IsPathRooted(directory))
				throw new ArgumentException("Путь к папке с файлом не может быть абсолютным.", nameof(Directory));
			if (IsNetworkPath(directory))
				throw new ArgumentException("Путь к папке с файлом не может быть сетевым.", nameof(Directory));
			// Checked last, after rooted and network paths have been rejected.
			if (!IsDirectoryInsideParent(directory))
				throw new ArgumentException("Путь к папке с файлом не может выходить за пределы корневой папки.", nameof(Directory));
		}

		/// <summary>
		/// Проверяет, что путь является сетевым.
		/// </summary>
		/// <param name="path">Путь.</param>
		public static bool IsNetworkPath(string path)
		{
			if (path == null)
				return false;

			return path.StartsWith("\\\\") || path.StartsWith("//");
		}

		/// <summary>
		/// Проверяет, что <paramref name="directory"/> ссылается на папку внутри текущей (или равна ей).
		/// </summary>
		/// <param name="directory">Путь к папке.</param>
		/// <returns>
		///   <see langword="true"/>, если путь <paramref name="directory"/> относится к папке внутри текущей.
		///   Иначе <see langword="false"/>.
		///   </returns>
		public static bool IsDirectoryInsideParent(string directory)
		{
			// Empty segments are dropped, so "a//b" counts the same as "a/b".
			var words = directory.Replace("\\", "/").Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

			var depth = 0;
			foreach (var word in words)
			{
				if (word == ".")
					continue;

				if (ParentTransitionSymbols.Equals(word))
				{
					depth--;
					// Depth is checked at every step, not only at the end: "a/../../b" goes 1, 0,
					// -1 and fails even though it later descends, while "a/.." is allowed.
					if (depth < 0)
						return false;
				}
				else
				{
					depth++;
				}
			}

			return true;
		}

		/// <summary>
		/// Описывает операцию сравнения двух объектов.
		/// </summary>
		/// <param name="obj1">Первый объект.</param>
		/// <param name="obj2">Второй объект.</param>
		/// <returns>
		/// <see langword="true" />, если <paramref name="obj1" /> равен <paramref name="obj2" />, иначе <see langword="false" />.
		/// </returns>
		public static bool operator ==(FilePath obj1, FilePath obj2)
		{
			if (ReferenceEquals(obj1, obj2))
				return true;
			if (ReferenceEquals(obj1, null))
				return false;

			return obj1.Equals(obj2);
		}

		/// <summary>
		/// Описывает операцию сравнения двух объектов.
		/// </summary>
		/// <param name="obj1">Первый объект.</param>
		/// <param name="obj2">Второй объект.</param>
		/// <returns>
		/// <see langword="true" />, если <paramref name="obj1" /> не равен <paramref name="obj2" />, иначе <see langword="false" />.
		/// </returns>
		public static bool operator !=(FilePath obj1, FilePath obj2)
		{
			return !(obj1 == obj2);
		}

		/// <summary>
		/// Определяет, совпадает ли объект с текущим экземпляром.
		/// </summary>
		/// <param name="obj">Объект, который сравнивается с текущим экземпляром.</param>
		/// <returns>
		/// <see langword="true" />, если указанный объект равен текущему экземпляру, в противном случае — <see langword="false" />.
		/// </returns>
		public override bool Equals(object obj)
		{
			return Equals(obj as FilePath);
		}

		/// <summary>
		/// Определяет, совпадает ли <see cref="FilePath" /> с текущим экземпляром.
		/// </summary>
		/// <param name="other">Объект, который сравнивается с текущим экземпляром.</param>
		/// <returns>
		/// <see langword="true" />, если указанный объект равен текущему экземпляру, в противном случае — <see langword="false" />.
		/// </returns>
		public bool Equals(FilePath other)
		{
			// This calls the overloaded ==, which settles a null right-hand side through
			// ReferenceEquals, so there is no endless recursion.
			if (other == null)
				return false;

			// Filename must be set before comparing or hashing, because Path.Combine rejects a
			// null part.
			return PathComparer.Equals(ToString(), other.ToString());
		}

		/// <summary>
		/// Служит хэш-функцией по умолчанию.
		/// </summary>
		/// <returns>
		/// Хэш-код текущего объекта.
		/// </returns>
		public override int GetHashCode()
		{
			return PathComparer.GetHashCode(ToString());
		}

		/// <summary>
		/// Возвращает <see cref="FilePath" /> в виде  нормализованной строки.
		/// </summary>
		/// <returns>
		/// Путь в виде строки.
		/// </returns>
		public override string ToString()
		{
			return GetSanitizedPath();
		}

		/// <summary>
		/// Возвращает пусть к файлу в соответствии с операционной системой.
		/// </summary>
		public string ToFileSystemString()
		{
			var correctDirectory = Directory.Replace('\\', Path.DirectorySeparatorChar);
			// With an empty root directory, Path.Combine returns just the file name.
			return Path.Combine(correctDirectory, Filename);
		}

		/// <summary>
		/// Возвращает нормализованный путь <see cref="FilePath" />.
		/// </summary>
		/// <returns>Нормализованный путь к директории и имени файла.</returns>
		private string GetSanitizedPath()
		{
			return Path.Combine(Directory, Filename);
		}

		/// <summary>
		/// Возвращает нормализованный относительный путь.
		/// </summary>
		/// <param name="path">Путь к директории.</param>
		/// <returns>Нормализованный относительный путь.</returns>
		private static string GetSanitizedPath(string path)
		{
			var root = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? "C:\\" : "/";
			// The path is placed under a fixed root ("C:\" on Windows, "/" elsewhere) and then
			// taken relative to that same root, so the result is always relative.
			path = PathExtra.GetRelativePath(root.Replace("\\", "/"), Path.Combine(root, path).Replace("\\", "/"));
			return path.Replace("\\", "/");
		}

		/// <summary>
		/// Преобразует путь к директории за счет удаления последних слешей, и добавляет в конец обратный слеш.
		/// </summary>
		/// <param name="directory">Путь к директории.</param>
		/// <returns>Нормализованный путь к директории.</returns>
		private string NormalizeDirectory(string directory)
		{
			// Every spelling of the root collapses to an empty string, so the root never gets a
			// trailing backslash.
			if (string.IsNullOrWhiteSpace(directory)
				|| directory.Equals($"{LoodsmanDirectorySeparator}")
				|| directory.Equals($"{Path.DirectorySeparatorChar}")
				|| directory.Equals($"{Path.AltDirectorySeparatorChar}")
				|| directory.Equals($".{LoodsmanDirectorySeparator}")
				|| directory.Equals($".{Path.DirectorySeparatorChar}")
				|| directory.Equals($".{Path.AltDirectorySeparatorChar}")
				|| directory.Equals("."))
				return string.Empty;

			var correctDirectory = GetSanitizedPath(directory).TrimEnd(LoodsmanDirectorySeparator,
				Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
			// An empty result stays empty; any other result gets exactly one trailing backslash.
			return !string.IsNullOrWhiteSpace(correctDirectory) ? correctDirectory + LoodsmanDirectorySeparator : correctDirectory;
		}

		/// <summary>
		/// Позволяет присваивать члены <see cref="FilePath" /> переменным.
		/// </summary>
		/// <param name="directory">Родительский каталог файла.</param>
		/// <param name="filename">Имя файла.</param>
		public void Deconstruct(out string directory, out string filename)
		{
			directory = Directory;
			filename = Filename;
		}
	}
}
