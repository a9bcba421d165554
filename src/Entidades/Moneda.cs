/*
 * Holds a currency's id, name and value; the constructor sets all three, and they stay writable
 * afterwards.
 */
namespace Entidades;

public class Moneda
{
	public Moneda(long tId, string tMoneda, double tValor)
	{
		Id = tId;
		NombreMoneda = tMoneda;
		Valor = tValor;
	}

	public long Id { get; set; }

	public string NombreMoneda { get; set; }

	public double Valor { get; set; }
}
