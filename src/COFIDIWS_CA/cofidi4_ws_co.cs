using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Zalnotor.COFIDIWS_CA
{
    /// <summary>
    /// SOAP client of the electronic-invoice provider's web service (cofidi4_ws_co). Url is set
    /// from the document type's FAC_ settings before each call.
    /// </summary>
    [WebServiceBinding(Name = "cofidi4_ws_coSoap", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public partial class cofidi4_ws_co : SoapHttpClientProtocol
    {
        public cofidi4_ws_co()
        {
            this.Url = "http://127.0.0.1:8089/cofidi4_ws_co.asmx";
        }

        /// <summary>Sends the document XML; returns the provider's answer text.</summary>
        [SoapDocumentMethod("http://tempuri.org/GeneraCFD", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GeneraCFD(string idUsuario, string clave, string nitEmpresa, string arregloXmlPlano, string aplicaEnvio, string nFactura)
        {
            object[] results = this.Invoke("GeneraCFD", new object[] { idUsuario, clave, nitEmpresa, arregloXmlPlano, aplicaEnvio, nFactura });
            return (string)results[0];
        }

        /// <summary>Returns the PDF of a document the provider holds.</summary>
        [SoapDocumentMethod("http://tempuri.org/DescargaPDF", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] DescargaPDF(string usuario, string clave, string nit, string numeroDocumento, string tipoDocumento, int anio)
        {
            object[] results = this.Invoke("DescargaPDF", new object[] { usuario, clave, nit, numeroDocumento, tipoDocumento, anio });
            return (byte[])results[0];
        }
    }
}
