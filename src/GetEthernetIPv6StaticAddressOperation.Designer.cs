using System.Web.Services;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
public delegate void GetEthernetIPv6StaticAddressCompletedEventHandler(object sender, GetEthernetIPv6StaticAddressCompletedEventArgs e);
