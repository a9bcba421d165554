/*
 * Holds two formulado ids, a subtotal and a quantity, all starting at zero.
 */
namespace Entidades;

public class DatosPedidos
{

	public DatosPedidos()
	{
	}

	public long IdFormulado1 { get; set; }

	public long IdFormulado2 { get; set; }

	public double SubTotal { get; set; }

	public double Cantidad { get; set; }
}
