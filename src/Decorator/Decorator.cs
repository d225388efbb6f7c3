using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
namespace KxwP6948qL99PY1VNQ {
	internal partial class Decorator {
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal static object NewProcess(object f) {
			// Tries three ways to find the file behind f and returns the first path that exists.
			// Each try swallows its own exception so a failure falls through to the next one, and
			// an empty string is returned if none succeeds.
			try {
				if (File.Exists(((Assembly)f).Location)) {
					return ((Assembly)f).Location;
				}
			} catch {
			}
			try {
				if (File.Exists(((Assembly)f).GetName().CodeBase.ToString().Replace("file:///", ""))) {
					return ((Assembly)f).GetName().CodeBase.ToString().Replace("file:///", "");
				}
			} catch {
			}
			try {
				// Reflection fallback for an f that is not an Assembly but exposes a Location
				// property.
				if (File.Exists(f.GetType().GetProperty("Location").GetValue(f, new object[0]).ToString())) {
					return f.GetType().GetProperty("Location").GetValue(f, new object[0])
						.ToString();
				}
			} catch {
			}
			return "";
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		private static byte[] ResolveProcess(string f) {
			byte[] array;
			using (FileStream fileStream = new FileStream(f, FileMode.Open, FileAccess.Read, FileShare.Read)) {
				int num = 0;
				long length = fileStream.Length;
				int num2 = (int)length;
				array = new byte[num2];
				// Read may return fewer bytes than requested, so the loop keeps reading until the
				// whole length has been filled.
				while (num2 > 0) {
					int num3 = fileStream.Read(array, num, num2);
					num += num3;
					num2 -= num3;
				}
			}
			return array;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		private static byte[] RestartProcess(byte[] f) {
			MemoryStream memoryStream = new MemoryStream();
			SymmetricAlgorithm symmetricAlgorithm = Decorator.DisableProcess();
			symmetricAlgorithm.Key = new byte[32];
			symmetricAlgorithm.IV = new byte[16];
			CryptoStream cryptoStream = new CryptoStream(memoryStream, symmetricAlgorithm.CreateDecryptor(), CryptoStreamMode.Write);
			cryptoStream.Write(f, 0, f.Length);
			// Closing the CryptoStream writes the final block and padding; reading memoryStream
			// before this would miss the tail.
			cryptoStream.Close();
			byte[] array = memoryStream.ToArray();
			return array;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		private byte[] CalcProcess() {
			return null;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		private byte[] SelectProcess() {
			return null;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		private byte[] CloneProcess() {
			return null;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		private byte[] RunProcess() {
			return null;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		private byte[] ManageProcess() {
			return null;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		private byte[] CancelProcess() {
			return null;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal byte[] InsertProcess() {
			string text = "{11111-22222-40001-00001}";
			if (text.Length > 0) {
				return new byte[]{
					1,
					2
				};
			}
			return new byte[]{
				1,
				2
			};
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal byte[] AssetProcess() {
			string text = "{11111-22222-40001-00002}";
			if (text.Length > 0) {
				return new byte[]{
					1,
					2
				};
			}
			return new byte[]{
				1,
				2
			};
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal byte[] OrderProcess() {
			string text = "{11111-22222-50001-00001}";
			if (text.Length > 0) {
				return new byte[]{
					1,
					2
				};
			}
			return new byte[]{
				1,
				2
			};
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal byte[] ConnectProcess() {
			string text = "{11111-22222-50001-00002}";
			if (text.Length > 0) {
				return new byte[]{
					1,
					2
				};
			}
			return new byte[]{
				1,
				2
			};
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal byte[] AwakeProcess() {
			string text = "{11111-22222-60001-00001}";
			if (text.Length > 0) {
				return new byte[]{
					1,
					2
				};
			}
			return new byte[]{
				1,
				2
			};
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal byte[] ReflectProcess() {
			string text = "{11111-22222-60001-00002}";
			if (text.Length > 0) {
				return new byte[]{
					1,
					2
				};
			}
			return new byte[]{
				1,
				2
			};
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal static string CalculateProcess(string f, string s) {
			byte[] bytes = Encoding.Unicode.GetBytes(f);
			byte[] array = bytes;
			byte[] array2 = new byte[32];
			// The IV comes from s through InterruptProcess, and its length must equal the
			// algorithm's block size or the IV setter throws.
			byte[] array3 = Decorator.InterruptProcess(Encoding.Unicode.GetBytes(s));
			MemoryStream memoryStream = new MemoryStream();
			SymmetricAlgorithm symmetricAlgorithm = Decorator.DisableProcess();
			symmetricAlgorithm.Key = array2;
			symmetricAlgorithm.IV = array3;
			CryptoStream cryptoStream = new CryptoStream(memoryStream, symmetricAlgorithm.CreateEncryptor(), CryptoStreamMode.Write);
			cryptoStream.Write(array, 0, array.Length);
			// Close must precede ToArray so the final padded block reaches memoryStream.
			cryptoStream.Close();
			byte[] array4 = memoryStream.ToArray();
			// Base64 output is 4 characters per 3 bytes, rounded up; 16 encrypted bytes give 24
			// characters.
			string text = Convert.ToBase64String(array4);
			return text;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public Decorator() {
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal static bool StartRole() {
			return true;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal static bool ComputeRole() {
			return false;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal static bool FindRole() {
			return true;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal static bool WriteRole() {
			return false;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal static bool PrepareRole() {
			return true;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal static bool MapRole() {
			return false;
		}

		internal static bool InvokeTests() {
			return true;
		}

		internal static bool SetTests() {
			return false;
		}

		internal class UtilsRecordFilter : Attribute {
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			[Decorator.UtilsRecordFilter(typeof(Decorator.UtilsRecordFilter.Class<object>[]))]
			public UtilsRecordFilter(object f) {
			}

			static UtilsRecordFilter() {
				// The static constructor makes ConcatProcess run before the attribute type is
				// first used.
				Decorator.ConcatProcess();
			}

			internal class Class<T> {
				[MethodImplAttribute(MethodImplOptions.NoInlining)]
				public Class() {
				}

				[MethodImplAttribute(MethodImplOptions.NoInlining)]
				internal static bool IncludeComparator() {
					return true;
				}

				[MethodImplAttribute(MethodImplOptions.NoInlining)]
				internal static bool CollectComparator() {
					return true;
				}

				static Class() {
					// Runs once for each closed generic type, e.g. separately for Class<object>
					// and Class<string>.
					Decorator.ConcatProcess();
				}
			}
		}
	}
}
