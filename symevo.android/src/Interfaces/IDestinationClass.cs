using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IDestinationClass']"
	[Register ("symevo/mapp/api/interfaces/IDestinationClass", "", "Symevo.Mapp.Api.Interfaces.IDestinationClassInvoker")]
	public partial interface IDestinationClass : global::Symevo.Mapp.Api.Base.IObjectWithObjectID, IJavaObject, IDisposable {
	}
}
