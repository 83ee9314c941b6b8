namespace JalviZo.DTO.CUS
{
	/// <summary>
	/// A company database a person is registered in, with the leaving date of that record as text
	/// (empty while the person still works there).
	/// </summary>
	public class PersonelFirmaDTO
	{
		public string Veritabani { get; set; }
		public string GIRISCIKISisdencikistarihi { get; set; }
	}
}
