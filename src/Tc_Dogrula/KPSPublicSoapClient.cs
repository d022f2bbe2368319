using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace mineZo.Tc_Dogrula;

[GeneratedCode("System.ServiceModel", "4.0.0.0")]
[DebuggerStepThrough]
public class KPSPublicSoapClient : ClientBase<KPSPublicSoap>, KPSPublicSoap
{
	public KPSPublicSoapClient()
		: base(new BasicHttpBinding(), new EndpointAddress("http://tckimlik.nvi.gov.tr/Service/KPSPublic.asmx"))
	{
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	TCKimlikNoDogrulaResponse KPSPublicSoap.TCKimlikNoDogrula(TCKimlikNoDogrulaRequest request)
	{
		return base.Channel.TCKimlikNoDogrula(request);
	}

	public bool TCKimlikNoDogrula(long TCKimlikNo, string Ad, string Soyad, int DogumYili)
	{
		TCKimlikNoDogrulaRequest inValue = new TCKimlikNoDogrulaRequest();
		inValue.Body = new TCKimlikNoDogrulaRequestBody(TCKimlikNo, Ad, Soyad, DogumYili);
		TCKimlikNoDogrulaResponse retVal = ((KPSPublicSoap)this).TCKimlikNoDogrula(inValue);
		return retVal.Body.TCKimlikNoDogrulaResult;
	}
}
