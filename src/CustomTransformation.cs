/*
 * Supplies a transformation base class with what it needs to map Account fields onto
 * CustomerDocument fields: a model read from an embedded resource in this assembly, and two path
 * lists naming the affected source and target properties. Both lists hold the same eleven leaf
 * names in the same order.
 */
using System;
using System.IO;
using System.Reflection;
using AIS2.Adapter.Integration;
using AIS2.Transformation;

namespace AIS2.CustomTransformations
{
	[Component("CustomTransformation")]
	public class CustomTransformation: AIS2.Transformation.Transformation
		{
			public CustomTransformation(CollaborationBase parent): base(parent) { }

			protected override Stream SerializedModel
			{
				// GetManifestResourceStream returns null if the assembly has no resource with this
				// exact name.
				get{ return ExecutingAssembly.GetManifestResourceStream("8ac5c05f-64a6-46ac-8554-20c670b4ca66.xml");}
			}

			protected override Assembly ExecutingAssembly
			{
				// The resource lookup above goes through this property, so it reads from the
				// assembly holding this class.
				get{ return Assembly.GetExecutingAssembly();}
			}

			protected override String[] GetAffectedSourceProperties()
			{
				string[] affectedSourceProperties = {"/Account/M_PostalCode","/Account/S_City","/Account/M_Country","/Account/S_Country","/Account/S_Number","/Account/S_Street","/Account/Name","/Account/M_Number","/Account/M_Street","/Account/M_City","/Account/S_PostalCode"};
				return affectedSourceProperties;
			}

			protected override String[] GetAffectedTargetProperties()
			{
				// This list has the same order as the source list, so keep both lists in step when
				// adding or removing paths.
				string[] affectedTargetProperties = {"/CustomerDocument/M_PostalCode","/CustomerDocument/S_City","/CustomerDocument/M_Country","/CustomerDocument/S_Country","/CustomerDocument/S_Number","/CustomerDocument/S_Street","/CustomerDocument/Name","/CustomerDocument/M_Number","/CustomerDocument/M_Street","/CustomerDocument/M_City","/CustomerDocument/S_PostalCode"};
				return affectedTargetProperties;
			}
		}
}
