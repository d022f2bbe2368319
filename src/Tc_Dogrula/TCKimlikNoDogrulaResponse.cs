using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace mineZo.Tc_Dogrula;

[GeneratedCode("System.ServiceModel", "4.0.0.0")]
[DebuggerStepThrough]
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(IsWrapped = false)]
public class TCKimlikNoDogrulaResponse
{
	[MessageBodyMember(Name = "TCKimlikNoDogrulaResponse", Namespace = "http://tckimlik.nvi.gov.tr/WS", Order = 0)]
	public TCKimlikNoDogrulaResponseBody Body;

	public TCKimlikNoDogrulaResponse()
	{
	}

	public TCKimlikNoDogrulaResponse(TCKimlikNoDogrulaResponseBody Body)
	{
		this.Body = Body;
	}
}
