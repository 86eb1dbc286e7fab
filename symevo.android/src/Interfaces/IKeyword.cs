/*
 * Binds a Java keyword object with a display name and object ID but, unlike IGroup, no external
 * ID. Its destinations come from the inherited ILinkToDestinations, and its own getter returns a
 * java.util.Set of keyword types as an ICollection.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Graphics;
using Symevo.Common.ID;

namespace Symevo.Mapp.Api.Interfaces
{
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/IKeyword", "", "Symevo.Mapp.Api.Interfaces.IKeywordInvoker")]
	public partial interface IKeyword : global::Symevo.Mapp.Api.Base.IObjectWithDisplayName, global::Symevo.Mapp.Api.Base.IObjectWithObjectID, global::Symevo.Mapp.Api.Interfaces.ILinkToDestinations, IJavaObject, IDisposable
	{
		global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IKeywordType> KeywordTypes  {
			[global::Android.Runtime.RegisterAttribute ("getKeywordTypes", "()Ljava/util/Set;", "GetGetKeywordTypesHandler:Symevo.Mapp.Api.Interfaces.IKeywordInvoker, symevo.android")] get;
		}
	}
}
