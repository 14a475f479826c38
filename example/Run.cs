#:project ../src
// Does the server's part: Account from standard input, CustomerDocument to standard output.
using System;
using System.Xml;
using AIS2.Adapter.Integration;
using AIS2.CustomTransformations;

XmlDocument account = new XmlDocument();
account.Load(Console.In);
new CustomTransformation(new CollaborationBase()).Transform(account).Save(Console.Out);
Console.WriteLine();
