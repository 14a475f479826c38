// Stands in for the integration server that hosts the transformation.
using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace AIS2.Adapter.Integration
{
	public class ComponentAttribute: Attribute
	{
		public ComponentAttribute(string name) { }
	}

	public class CollaborationBase { }
}

namespace AIS2.Transformation
{
	public abstract class Transformation
	{
		protected Transformation(AIS2.Adapter.Integration.CollaborationBase parent) { }

		protected abstract Stream SerializedModel { get; }

		protected abstract Assembly ExecutingAssembly { get; }

		protected abstract String[] GetAffectedSourceProperties();

		protected abstract String[] GetAffectedTargetProperties();

		public XmlDocument Transform(XmlDocument source)
		{
			Stream model = SerializedModel ?? throw new InvalidOperationException("No model found");
			XmlDocument target = new XmlDocument();
			target.Load(model);
			String[] sourceProperties = GetAffectedSourceProperties();
			String[] targetProperties = GetAffectedTargetProperties();
			for (int i = 0; i < sourceProperties.Length; i++)
			{
				XmlNode value = source.SelectSingleNode(sourceProperties[i]);
				if (value != null)
					target.SelectSingleNode(targetProperties[i]).InnerText = value.InnerText;
			}
			return target;
		}
	}
}
