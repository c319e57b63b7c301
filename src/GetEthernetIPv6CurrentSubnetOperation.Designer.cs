using System.Web.Services;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
public delegate void GetEthernetIPv6CurrentSubnetCompletedEventHandler(object sender, GetEthernetIPv6CurrentSubnetCompletedEventArgs e);
