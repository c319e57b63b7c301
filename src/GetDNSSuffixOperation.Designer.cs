using System.Web.Services;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
public delegate void GetDNSSuffixCompletedEventHandler(object sender, GetDNSSuffixCompletedEventArgs e);
