using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace mineZo.Tc_Dogrula;

[GeneratedCode("System.ServiceModel", "4.0.0.0")]
[DebuggerStepThrough]
[EditorBrowsable(EditorBrowsableState.Advanced)]
[DataContract(Namespace = "http://tckimlik.nvi.gov.tr/WS")]
public class TCKimlikNoDogrulaRequestBody
{
	[DataMember(Order = 0)]
	public long TCKimlikNo;

	[DataMember(EmitDefaultValue = false, Order = 1)]
	public string Ad;

	[DataMember(EmitDefaultValue = false, Order = 2)]
	public string Soyad;

	[DataMember(Order = 3)]
	public int DogumYili;

	public TCKimlikNoDogrulaRequestBody()
	{
	}

	public TCKimlikNoDogrulaRequestBody(long TCKimlikNo, string Ad, string Soyad, int DogumYili)
	{
		this.TCKimlikNo = TCKimlikNo;
		this.Ad = Ad;
		this.Soyad = Soyad;
		this.DogumYili = DogumYili;
	}
}
