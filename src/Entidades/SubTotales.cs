/*
 * Holds one subtotal line's display and fixed names, value, tax id and two flags, all unset until
 * assigned.
 */
namespace Entidades;

public class SubTotales
{

	private string _Nombre;

	public SubTotales()
	{
	}

	public string Nombre
	{
		get
			=> _Nombre;
		set
			=> _Nombre = value;
	}

	public double Valor { get; set; }

	public bool Negativo { get; set; }

	public string NombreFijo { get; set; }

	public bool NoSumar { get; set; }

	public int Id_Impuesto { get; set; }
}
