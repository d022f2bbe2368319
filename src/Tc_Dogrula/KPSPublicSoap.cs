using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Dynamic;

namespace mineZo.Tc_Dogrula
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tckimlik.nvi.gov.tr/WS", ConfigurationName="Tc_Dogrula.KPSPublicSoap")]
    public interface KPSPublicSoap
    {
        
        // CODEGEN: Parameter 'TCKimlikNoDogrulaResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tckimlik.nvi.gov.tr/WS/TCKimlikNoDogrula", ReplyAction="*")]
        TCKimlikNoDogrulaResponse TCKimlikNoDogrula(TCKimlikNoDogrulaRequest request);
    }
}
