/*
 * Builds DataTables for proformas, their lines, kitchen orders and recipe rows, then checks how
 * the DataRow constructors map codes, nulls and composed display text. The Linea helper fills a
 * line row with fixed amounts and varies only the text and code columns, so each case isolates one
 * mapping. Orders are checked through the Factura they build internally. Recipe rows from invoices
 * and proformas share one column list.
 */
using System;
using System.Data;
using System.Linq;
using BelbeFen.PuntoVenta.Entidades;
using Entidades.Ventas;
using Xunit;

namespace PruebasDeEntidades
{
    public class VentasTests
    {
        /// <summary>
        /// The column order must match the array that Linea returns, position by position.
        /// Spellings such as EstadoPorforma are the column names these rows use.
        /// </summary>
        private const string ColumnasLinea = "idProforma, idItem, cantidad, precioConImpuesto, precioSinImpuesto, descuentoPorcentaje, impuestoPorcentaje, totalImpuestos, subTotal, total, regalia, comentario, tipoExoneracion, exoneracionNumero, exoneracionInstitucion, exoneracionFechaEmision, exoneracionMonto, exoneracionPorcentaje, Observaciones, estado, EstadoPorforma, TipoMesa, NumeroMesa, ANombre";

        private static object[] Linea(string comentario, string observaciones, string estado, string estadoProforma, string tipoMesa, string numeroMesa, object aNombre)
        {
            // The fixed amounts are consistent: 2 units at 100 before tax give 200, 13% tax gives
            // 26, and the total is 226. The exoneration columns are DBNull.
            return new object[] { 1, 10, 2m, 113m, 100m, 0m, 13m, 26m, 200m, 226m, false, comentario, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, observaciones, estado, estadoProforma, tipoMesa, numeroMesa, aNombre };
        }

        [Fact]
        public void J2_ProformaYSusLineas()
        {
            // The first row's moneda is blank ("  ") and the second row's is "02". The asserts
            // show that a blank value becomes "01".
            DataTable tabla = Filas.Tabla("idProforma, numero, fechaRegsitro, modoPago, subTotal, descuentoPorcentaje, descuentoMonto, totalImpuestos, tipoCambioCompra, idCliente, total, estado, moneda, observaciones",
                new object[] { 1, 40, new DateTime(2026, 5, 1), "01", 100m, 0m, 0m, 13m, 1m, 3, 113m, "01", "  ", DBNull.Value },
                new object[] { 2, 41, new DateTime(2026, 5, 2), "02", 50m, 0m, 0m, 6.5m, 505m, 4, 56.5m, "04", "02", DBNull.Value });
            Proforma enColones = new Proforma(tabla.Rows[0]);
            Proforma enDolares = new Proforma(tabla.Rows[1]);

            Assert.Equal("01", enColones.Moneda);
            Assert.Equal("02", enDolares.Moneda);
            // The three lists can be used straight after building from a row and are separate
            // lists; the removal list holds exactly the one item added to it.
            enColones.ListadoProformaItem.Add(new ProformaItem());
            enColones.listadoProformaItemAEliminar.Add(new ProformaItem());
            enColones.listaItemsAImprimir.Add(new ProformaItem());
            Assert.Single(enColones.listadoProformaItemAEliminar);

            // The first line is a table order with no ANombre. The second is a bar order for
            // "Carlos" with empty observations, line status "02" and proforma status "04".
            DataTable lineas = Filas.Tabla(ColumnasLinea,
                Linea("Casado", "sin cebolla", "01", "01", "01", "5", DBNull.Value),
                Linea("Cerveza", "", "02", "04", "02", "1", "Carlos"));
            ProformaItem enMesa = new ProformaItem(lineas.Rows[0]);
            ProformaItem enBarra = new ProformaItem(lineas.Rows[1]);

            // Observations are appended after " - " only when they are not empty.
            Assert.Equal("Casado - sin cebolla", enMesa.DescripcionPedido);
            Assert.Equal("Cerveza", enBarra.DescripcionPedido);
            // TipoMesa "01" gives "Mesa " plus the number. TipoMesa "02" gives "Barra - " plus
            // ANombre, and the number "1" is not shown.
            Assert.Equal("Mesa 5", enMesa.NumeroMesa);
            Assert.Equal("Barra - Carlos", enBarra.NumeroMesa);
            Assert.Equal("01", enMesa.Estado);
            // The bar line has estado "02" but EstadoPorforma "04", and Estado reads "04", so the
            // value comes from the proforma column.
            Assert.Equal("04", enBarra.Estado);

            Item item = new Item { IdItem = 10, Nombre = "Casado", PrecioConImpuesto = 113m };
            ProformaItem desdeItem = new ProformaItem(item);
            Assert.Equal(10, desdeItem.IdItem);
            Assert.Equal(113m, desdeItem.PrecioConImpuesto);
            // Building from an Item copies the id and price and puts the item's Nombre into
            // Comentario. The Item held by the line is a different instance from the one passed
            // in.
            Assert.Equal("Casado", desdeItem.Comentario);
            Assert.NotSame(item, desdeItem.Item);
        }

        [Fact]
        public void J3_OrdenDeCocinaYRecetas()
        {
            DateTime haceDiezMinutos = DateTime.Now.AddMinutes(-10);
            DataTable tabla = Filas.Tabla("IdOrden, IdFactura, NumeroOrden, Estado, FechaRegistro, nombreCliente, aNombreDe, total, numero, numeroComprobanteElectronico",
                new object[] { 1, 100, "A-1", "01", haceDiezMinutos, "Juan", DBNull.Value, 2500m, 77, DBNull.Value },
                new object[] { 2, 101, "A-2", "02", DateTime.Now.AddHours(-1), "Ana", "Mesa VIP", 1200m, 78, "00100001040000000078" });
            Orden reciente = new Orden(tabla.Rows[0]);
            Orden antigua = new Orden(tabla.Rows[1]);

            // TiempoEspera runs from FechaRegistro to the current time, so the 10 to 11 minute
            // range leaves room for the time the test takes to run.
            Assert.InRange(reciente.TiempoEspera, TimeSpan.FromMinutes(10), TimeSpan.FromMinutes(11));
            Assert.True(antigua.TiempoEspera > reciente.TiempoEspera);
            Assert.Equal("Juan", reciente.Factura.Cliente.Nombre);
            // When aNombreDe is present, "A nombre de: " plus that value replaces nombreCliente as
            // the client name.
            Assert.Equal("A nombre de: Mesa VIP", antigua.Factura.Cliente.Nombre);
            Assert.Equal(2500m, reciente.Factura.Total);
            Assert.Equal("77", reciente.Factura.NumeroFactura);
            // The electronic document number is used when present; otherwise numero is used as
            // text.
            Assert.Equal("00100001040000000078", antigua.Factura.NumeroFactura);
            // There is no moneda column here, yet the order's invoice still reports "01".
            Assert.Equal("01", antigua.Factura.Moneda);

            // The receta column list is shared; each table appends its own id columns.
            const string receta = "IdItem, Cantidad, Equivalencia, Tipo, Descripcion, Observaciones, Estado, CategoriaMenu, TipoCocina, UnidadMedidaEquivalencia, IdItemPadre, NumeroLineaPadre";
            DataTable deFactura = Filas.Tabla(receta + ", IdFacturaItemReceta, IdFacturaPadre",
                new object[] { 5, 1m, 0.25m, "01", "Arroz", DBNull.Value, "01", "Platos", "01", "kg", 10, 1, 1, 100 },
                new object[] { 6, 2m, DBNull.Value, "02", "Frijoles", "aparte", "02", "Platos", "02", DBNull.Value, 10, 1, 2, 100 });
            FacturaItemReceta arroz = new FacturaItemReceta(deFactura.Rows[0]);
            FacturaItemReceta frijoles = new FacturaItemReceta(deFactura.Rows[1]);
            Assert.Equal(0.25m, arroz.Equivalencia);
            // A DBNull Equivalencia stays null.
            Assert.Null(frijoles.Equivalencia);
            Assert.Equal("aparte", frijoles.Observaciones);
            Assert.Equal(100, frijoles.IdFacturaPadre);

            DataTable deProforma = Filas.Tabla(receta + ", IdProformaItem, IdProformaItemReceta, IdProformaPadre",
                new object[] { 7, 1m, 1m, "01", "Papas", DBNull.Value, "01", "Acompañamientos", "01", "kg", 11, 2, 9, 3, 40 },
                new object[] { 8, 3m, 2m, "01", "Ensalada", DBNull.Value, "01", "Acompañamientos", "01", "kg", 11, 2, DBNull.Value, 4, 40 });
            Assert.Equal(9, new ProformaItemReceta(deProforma.Rows[0]).IdProformaItem);
            // IdProformaItem is nullable, so a DBNull value gives null.
            Assert.Null(new ProformaItemReceta(deProforma.Rows[1]).IdProformaItem);
            Assert.Equal(3m, new ProformaItemReceta(deProforma.Rows[1]).Cantidad);

            DataTable intercambiables = Filas.Tabla("IdItemRecetaIntercambiable, IdItemReceta, IdItemIntercambiable, Cantidad, DiferenciaPrecio, CategoriaMenu, TipoIntercambiable",
                new object[] { 1, 5, 12, 1m, 500m, "Bebidas", "01" },
                new object[] { 2, 5, 13, DBNull.Value, DBNull.Value, "Bebidas", "02" });
            Assert.Equal(500m, new ItemRecetaIntercambiable(intercambiables.Rows[0]).DiferenciaPrecio);
            // A DBNull Cantidad gives 0m here, unlike Equivalencia above, which stays null.
            Assert.Equal(0m, new ItemRecetaIntercambiable(intercambiables.Rows[1]).Cantidad);
            Assert.Equal(13, new ItemRecetaIntercambiable(intercambiables.Rows[1]).IdItemIntercambiable);
        }
    }
}
