using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace mineZo.Tc_Dogrula;

[GeneratedCode("System.ServiceModel", "4.0.0.0")]
[DebuggerStepThrough]
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(IsWrapped = false)]
public class TCKimlikNoDogrulaRequest
{
	[MessageBodyMember(Name = "TCKimlikNoDogrula", Namespace = "http://tckimlik.nvi.gov.tr/WS", Order = 0)]
	public TCKimlikNoDogrulaRequestBody Body;

	public TCKimlikNoDogrulaRequest()
	{
	}

	public TCKimlikNoDogrulaRequest(TCKimlikNoDogrulaRequestBody Body)
	{
		this.Body = Body;
	}
}
