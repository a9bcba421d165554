/*
 * Checks that Factura builds itself from a DataRow shaped like a query result, using Filas.Tabla
 * rows in which optional columns are either present or absent. Requeridas supplies the 19 columns
 * in ColumnasFactura, and optional columns are appended after them. The tests then compare the
 * derived properties, check that Clonar returns a copy sharing its Cliente, and check that a
 * missing required column throws.
 */
using System;
using System.Data;
using System.Linq;
using BelbeFen.PuntoVenta.Entidades;
using Xunit;

namespace PruebasDeEntidades
{
    public class FacturaTests
    {
        private const string ColumnasFactura = "idFactura, idCliente, idCaja, numero, tipoComprobanteElectronico, numeroComprobanteElectronico, clave, fechaRegistro, modoPago, subTotal, descuentoPorcentaje, descuentoMonto, totalImpuestos, total, vuelto, estado, estadoHacienda, pedienteEnviarHacienda, observaciones";

        /// <summary>
        /// Returns the values in ColumnasFactura order. electronico fills
        /// numeroComprobanteElectronico, and total is 100 plus impuestos, so 13 gives 113. clave
        /// and observaciones are always DBNull here, so Filas.Tabla types those columns as object.
        /// </summary>
        private static object[] Requeridas(int id, int numero, object electronico, decimal impuestos)
        {
            return new object[] { id, 7, 1, numero, "01", electronico, DBNull.Value, new DateTime(2026, 3, 1), "01", 100m, 0m, 0m, impuestos, 100m + impuestos, 0m, "01", "aceptado", false, DBNull.Value };
        }

        [Fact]
        public void J1_FacturaDesdeFila()
        {
            // Row 0 has an electronic number, aNombreDe, a 50 exoneration and IdTerminal, but null
            // Moneda and TotalImpuestosNeto. Row 1 mostly flips this, so most optional columns are
            // seen both filled and null.
            DataTable tabla = Filas.Tabla(ColumnasFactura + ", nombreCliente, aNombreDe, Moneda, ExoneracionPorcentaje, TotalImpuestosNeto, IdTerminal",
                Requeridas(1, 125, "00100001010000000125", 13m).Concat(new object[] { "Juan Mora", "Empresa X", DBNull.Value, 50m, DBNull.Value, 2 }).ToArray(),
                Requeridas(2, 126, DBNull.Value, 26m).Concat(new object[] { "Ana Solis", DBNull.Value, "02", 0m, 10m, DBNull.Value }).ToArray());

            Factura electronica = new Factura(tabla.Rows[0]);
            Factura interna = new Factura(tabla.Rows[1]);

            // The test expects the electronic number to be used when present, and otherwise numero
            // as text (126). A filled aNombreDe replaces nombreCliente with a prefixed label.
            Assert.Equal("00100001010000000125", electronica.NumeroFactura);
            Assert.Equal("126", interna.NumeroFactura);
            Assert.Equal("A nombre de: Empresa X", electronica.Cliente.Nombre);
            Assert.Equal("Ana Solis", interna.Cliente.Nombre);
            // The test expects a null Moneda to read as "01" and a zero ExoneracionPorcentaje to
            // mean not exonerated. A null TotalImpuestosNeto falls back to totalImpuestos (13).
            Assert.Equal("01", electronica.Moneda);
            Assert.Equal("02", interna.Moneda);
            Assert.True(electronica.Exonerada);
            Assert.False(interna.Exonerada);
            Assert.Equal(13m, electronica.TotalImpuestosNeto);
            Assert.Equal(10m, interna.TotalImpuestosNeto);
            Assert.Equal(2, electronica.Caja.IdTerminal);
            Assert.Null(interna.Caja.IdTerminal);
            // Item and payment lists start empty, not null.
            Assert.Empty(electronica.ListadoFacturaItem);
            Assert.Empty(electronica.ListadoFacturaMedioPago);

            // The test expects Clonar to return a new Factura that holds the same Cliente
            // instance, so client edits on the copy reach the original.
            Factura copia = electronica.Clonar();
            Assert.NotSame(electronica, copia);
            Assert.Equal("00100001010000000125", copia.NumeroFactura);
            Assert.Same(electronica.Cliente, copia.Cliente);
        }

        [Fact]
        public void Factura_ColumnasRequeridasYOpcionales()
        {
            // With only the required columns, the same defaults apply, Cliente.Nombre stays null
            // and esApartado is false.
            DataTable sinOpcionales = Filas.Tabla(ColumnasFactura, Requeridas(3, 127, DBNull.Value, 13m));
            Factura minima = new Factura(sinOpcionales.Rows[0]);
            Assert.Equal("01", minima.Moneda);
            Assert.Equal("127", minima.NumeroFactura);
            Assert.Equal(13m, minima.TotalImpuestosNeto);
            Assert.Null(minima.Cliente.Nombre);
            Assert.False(minima.esApartado);

            // Removing observaciones and its value (Take(18)) must make construction throw
            // ArgumentException, so that column counts as required.
            DataTable sinObservaciones = Filas.Tabla(ColumnasFactura.Replace(", observaciones", ""), Requeridas(4, 128, DBNull.Value, 13m).Take(18).ToArray());
            Assert.Throws<ArgumentException>(() => new Factura(sinObservaciones.Rows[0]));
        }
    }
}
