using System;
using System.Runtime.CompilerServices;
using KxwP6948qL99PY1VNQ;
namespace e2XpH5tPhlf519kOsh {
	internal class TagRequestStub {
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle GetTypeHandle(int token) {
			// The token must belong to the first module of this assembly, or the lookup throws.
			return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal static RuntimeFieldHandle GetFieldHandle(int token) {
			return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public TagRequestStub() {
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		static TagRequestStub() {
			// ConcatProcess runs before moduleHandle is assigned, so it must not depend on
			// moduleHandle.
			Decorator.ConcatProcess();
			// Only the first module is used; tokens from other modules do not resolve here.
			moduleHandle = typeof(TagRequestStub).Assembly.GetModules()[0]
				.ModuleHandle;
		}

		internal static bool ComputeTests() {
			return true;
		}

		internal static bool FindTests() {
			return false;
		}

		internal static ModuleHandle moduleHandle;
	}
}
