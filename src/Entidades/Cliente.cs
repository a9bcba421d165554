/*
 * Holds a client's ids and contact details as mutable properties; the empty constructor sets
 * nothing, so the strings start null and the ids start at zero.
 */
namespace Entidades;

public class Cliente
{

	/// <summary>
	/// Backing fields for the string properties, which read and write them directly without checks.
	/// </summary>
	private string _Cedula;
	private string _Nombre;
	private string _Apellido;
	private string _Telefono;
	private string _Direccion;

	public Cliente()
	{
	}

	public long IdCliente { get; set; }

	public int IdTipoCliente { get; set; }

	public int IdNacionalidad { get; set; }

	public string Cedula
	{
		get
			=> _Cedula;
		set
			=> _Cedula = value;
	}

	public string Nombre
	{
		get
			=> _Nombre;
		set
			=> _Nombre = value;
	}

	public string Apellido
	{
		get
			=> _Apellido;
		set
			=> _Apellido = value;
	}

	public string Telefono
	{
		get
			=> _Telefono;
		set
			=> _Telefono = value;
	}

	public string Direccion
	{
		get
			=> _Direccion;
		set
			=> _Direccion = value;
	}
}
