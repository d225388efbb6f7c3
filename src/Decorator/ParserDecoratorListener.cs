using System.Runtime.CompilerServices;
using KxwP6948qL99PY1VNQ;
namespace avEuQsNX65nYF5N6Zc {
	internal class ParserDecoratorListener {
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal static void Initialize() {
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal static void FillProcess(string f) {
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public ParserDecoratorListener() {
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		static ParserDecoratorListener() {
			// Runs once, before Initialize or FillProcess can first be called.
			Decorator.ConcatProcess();
		}

		private static bool initialized;
	}
}
