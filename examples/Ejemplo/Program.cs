/*
 * Builds a DataTable with one invoice row, builds a Factura from that row, and writes the invoice
 * number, customer name and total to the console. The total is passed through Utils.MontoLiteral
 * before printing. Data moves one way: the column definitions, then the row values, then the
 * entity, then the output.
 */
using System;
using System.Data;
using BelbeFen.PuntoVenta.Entidades;
using Entidades;

namespace Ejemplo
{
    /// <summary>
    /// Loads an invoice from a row shaped like the invoice query's result and prints it.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // These column names and types are what Factura receives. Rows.Add below fills values
            // by position, so its arguments must follow this exact column order.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("idFactura", typeof(int));
            tabla.Columns.Add("idCliente", typeof(int));
            tabla.Columns.Add("idCaja", typeof(int));
            tabla.Columns.Add("numero", typeof(int));
            tabla.Columns.Add("tipoComprobanteElectronico", typeof(string));
            tabla.Columns.Add("numeroComprobanteElectronico", typeof(string));
            tabla.Columns.Add("clave", typeof(string));
            tabla.Columns.Add("fechaRegistro", typeof(DateTime));
            tabla.Columns.Add("modoPago", typeof(string));
            tabla.Columns.Add("subTotal", typeof(decimal));
            tabla.Columns.Add("descuentoPorcentaje", typeof(decimal));
            tabla.Columns.Add("descuentoMonto", typeof(decimal));
            tabla.Columns.Add("totalImpuestos", typeof(decimal));
            tabla.Columns.Add("total", typeof(decimal));
            tabla.Columns.Add("vuelto", typeof(decimal));
            tabla.Columns.Add("estado", typeof(string));
            tabla.Columns.Add("estadoHacienda", typeof(string));
            tabla.Columns.Add("pedienteEnviarHacienda", typeof(bool));
            tabla.Columns.Add("observaciones", typeof(string));
            tabla.Columns.Add("nombreCliente", typeof(string));
            // The amounts agree: a 111.06 subtotal plus 14.44 of tax gives the 125.50 total, with
            // no discount and no change. The null arguments leave clave and observaciones without
            // a value.
            tabla.Rows.Add(1, 7, 1, 125, "01", "00100001010000000125", null, DateTime.Today, "01",
                111.06m, 0m, 0m, 14.44m, 125.50m, 0m, "01", "aceptado", false, null, "Juan Mora");

            Factura factura = new Factura(tabla.Rows[0]);
            Console.WriteLine("Factura: " + factura.NumeroFactura);
            Console.WriteLine("Cliente: " + factura.Cliente.Nombre);
            // Total is nullable. Calling .Value throws InvalidOperationException when the row gave
            // no total, so the total column must be filled.
            Console.WriteLine("Total:   " + Utils.MontoLiteral(factura.Total.Value));
        }
    }
}
