using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IKeywordType']"
	[Register ("symevo/mapp/api/interfaces/IKeywordType", "", "Symevo.Mapp.Api.Interfaces.IKeywordTypeInvoker")]
	public partial interface IKeywordType : global::Symevo.Mapp.Api.Base.IObjectWithObjectID, IJavaObject, IDisposable {
	}
}
