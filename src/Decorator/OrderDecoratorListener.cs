using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using KxwP6948qL99PY1VNQ;
namespace sTmbiekcjjVGih5PQI {
	/// <summary>
	/// AllowMultiple lets the attribute appear several times on one target; Inherited = false keeps
	/// it off derived classes and overriding members.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Parameter | AttributeTargets.Delegate, AllowMultiple = true, Inherited = false)]
	[ComVisible(true)]
	internal sealed class OrderDecoratorListener : Attribute {
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		[SpecialName]
		public bool FlushProcess() {
			return true;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void InitProcess(bool f) {
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		[SpecialName]
		public bool ForgotProcess() {
			return true;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void PushProcess(bool f) {
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string CollectProcess() {
			return null;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void CustomizeProcess(string f) {
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		[SpecialName]
		public bool UpdateConsumer() {
			return true;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetupConsumer(bool f) {
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public OrderDecoratorListener() {
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal static bool WriteTests() {
			return true;
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		internal static bool PrepareTests() {
			return true;
		}

		static OrderDecoratorListener() {
			// The static constructor ensures ConcatProcess has run before any member of this
			// attribute is used.
			Decorator.ConcatProcess();
		}

		private bool applyToMembers;

		private bool exclude;

		private bool strip;

		private string feature;
	}
}
