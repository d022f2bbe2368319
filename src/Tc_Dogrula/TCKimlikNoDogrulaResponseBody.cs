using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace mineZo.Tc_Dogrula;

[GeneratedCode("System.ServiceModel", "4.0.0.0")]
[DebuggerStepThrough]
[EditorBrowsable(EditorBrowsableState.Advanced)]
[DataContract(Namespace = "http://tckimlik.nvi.gov.tr/WS")]
public class TCKimlikNoDogrulaResponseBody
{
	[DataMember(Order = 0)]
	public bool TCKimlikNoDogrulaResult;

	public TCKimlikNoDogrulaResponseBody()
	{
	}

	public TCKimlikNoDogrulaResponseBody(bool TCKimlikNoDogrulaResult)
	{
		this.TCKimlikNoDogrulaResult = TCKimlikNoDogrulaResult;
	}
}
