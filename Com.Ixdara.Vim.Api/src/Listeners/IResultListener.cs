using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Listeners {
	[Register ("com/ixdara/vim/api/listeners/ResultListener", "", "")]
	public partial interface IResultListener : IJavaObject, IDisposable {
	}
}
