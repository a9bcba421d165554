/*
 * Holds a promotion entry whose constructor copies each argument into its matching property.
 */
namespace Entidades;

public class Promociones
{
	public Promociones(long New_Id_Formulado, int New_Cantidad, Enumerados.Sexo New_Sexo, double New_Multi, long New_id, double New_Cantidad_Entregada)
	{
		IdFormulado = New_Id_Formulado;
		// The int argument widens into the double Cantidad, so 3 is stored as 3.0.
		Cantidad = New_Cantidad;
		Sexo = New_Sexo;
		Multi = New_Multi;
		Id = New_id;
		CantidadEntregada = New_Cantidad_Entregada;
	}

	public long IdFormulado { get; set; }

	public double Cantidad { get; set; }

	public double Multi { get; set; }

	public Enumerados.Sexo Sexo { get; set; }

	public long Id { get; set; }

	public double CantidadEntregada { get; set; }
}
