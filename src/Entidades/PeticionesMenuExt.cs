/*
 * Carries one menu request: formulado ids, size, quantity, pricing and type flags, the chosen
 * button position and a list of comanderas ids.
 */
using System.Collections.Generic;

namespace Entidades;

public class PeticionesMenuExt
{
	public enum BotonSeleccionado
	{
		Izquierda,
		Centro,
		Derecha,
		/// <summary>
		/// SinSeleccion is last, so an unset Posicion equals Izquierda, not SinSeleccion.
		/// </summary>
		SinSeleccion
	}

	/// <summary>
	/// Creating the list here means Comanderas is not null after construction.
	/// </summary>
	public PeticionesMenuExt()
		=> Comanderas = new List<int>();

	public List<int> Comanderas { get; set; }

	public long Id_Formulado_Precio { get; set; }

	public long IdFormulado { get; set; }

	public int Tamaño { get; set; }

	public bool EsPizza { get; set; }

	public long IdFormulado2 { get; set; }

	public double Cantidad { get; set; }

	public BotonSeleccionado Posicion { get; set; }

	public bool EsMasa { get; set; }

	public bool EsAgregado { get; set; }

	public bool ConsiderarPrecio { get; set; }

	public long Id_Consumo { get; set; }
}
