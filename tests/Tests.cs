/*
 * Transforms an Account whose ten children hold distinct texts and checks that each text reappears
 * under the same element name in /CustomerDocument.
 */
#:package xunit.v3@3.2.2
#:project ../src
using System.Xml;
using AIS2.Adapter.Integration;
using AIS2.CustomTransformations;
using Xunit;

public class CustomTransformationTests
{
	[Fact]
	public void TransformCopiesEachAccountPropertyToItsNamesake()
	{
		XmlDocument account = new XmlDocument();
		account.LoadXml("<Account><Name>n</Name><M_Street>ms</M_Street><M_Number>mn</M_Number><M_PostalCode>mp</M_PostalCode><M_City>mc</M_City><M_Country>mo</M_Country><S_Street>ss</S_Street><S_Number>sn</S_Number><S_PostalCode>sp</S_PostalCode><S_City>sc</S_City></Account>");
		XmlDocument customer = new CustomTransformation(new CollaborationBase()).Transform(account);
		// If the result has no element with a child's name, SelectSingleNode returns null, so the
		// test fails with an exception instead of an assertion.
		foreach (XmlNode property in account.DocumentElement.ChildNodes)
			Assert.Equal(property.InnerText, customer.SelectSingleNode("/CustomerDocument/" + property.Name).InnerText);
	}
}
