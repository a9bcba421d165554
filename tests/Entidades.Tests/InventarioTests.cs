/*
 * Checks that the inventory entities load from Filas.Tabla rows: Item, Bodega, BodegaInventario,
 * MovimientoInventario and MovimientoInventarioItem. Each has a nullable or optional column shown
 * both filled and DBNull. The Item tests also cover the tax code derived from the percentage or
 * taken from the row, defaults for unknown or null article types, the copy constructor, and how
 * setting Exento changes the tax percentage.
 */
using System;
using System.Data;
using System.Linq;
using BelbeFen.PuntoVenta.Entidades;
using Xunit;

namespace PruebasDeEntidades
{
    public class InventarioTests
    {
        private const string ColumnasItem = "idItem, nombre, tipoArticulo, codigo, codigoBarras, costo, exento, precioSinImpuesto, precioConImpuesto, impuestoPorcentaje, impuestoMonto, utilidad, unidadMedida, cantidadMaxima, cantidadMinima, descripcion, estado";

        /// <summary>
        /// Fills the 17 ColumnasItem values in order and appends opcionales for any extra columns.
        /// tipoArticulo, exento and impuestoPorcentaje vary because Item derives values from them.
        /// codigo and codigoBarras are built from id, so id 1 gives "A1".
        /// </summary>
        private static object[] Articulo(int id, string nombre, object tipoArticulo, object exento, object impuestoPorcentaje, params object[] opcionales)
        {
            object[] requeridas = { id, nombre, tipoArticulo, "A" + id, "750100000" + id, 500m, exento, 1000m, 1130m, impuestoPorcentaje, 130m, 50m, "Unid", 100, 5, DBNull.Value, true };
            return requeridas.Concat(opcionales).ToArray();
        }

        [Fact]
        public void J9_InventarioArticulosYBodegas()
        {
            // Row 2 has DBNull exento and CategoriaMenu, so Filas.Tabla types those columns from
            // row 1 as bool and string.
            DataTable tabla = Filas.Tabla(ColumnasItem + ", CategoriaMenu",
                Articulo(1, "Arroz 1kg", "01", false, 13m, "Abarrotes"),
                Articulo(2, "Consulta", "03", DBNull.Value, 4m, DBNull.Value));
            Item arroz = new Item(tabla.Rows[0]);
            Item consulta = new Item(tabla.Rows[1]);

            // With no TarifaImpuesto column, the code comes from the percentage: 13 gives "08" and
            // 4 gives "04". A null exento reads as false.
            Assert.Equal("08", arroz.TarifaImpuesto);
            Assert.Equal("04", consulta.TarifaImpuesto);
            Assert.Equal("03", consulta.TipoArticulo);
            Assert.False(consulta.Exento);
            Assert.Equal("Abarrotes", arroz.CategoriaMenu);

            // The copy constructor copies values. Setting Exento on the copy drops its
            // ImpuestoPorcentaje to 0 while the original keeps 13.
            Item copia = new Item(arroz);
            Assert.Equal("Arroz 1kg", copia.Nombre);
            Assert.Equal(13m, copia.ImpuestoPorcentaje);
            copia.Exento = true;
            Assert.Equal(0m, copia.ImpuestoPorcentaje);
            Assert.Equal(13m, arroz.ImpuestoPorcentaje);

            DataTable bodegas = Filas.Tabla("idBodega, nombre, estado",
                new object[] { 1, "Principal", true },
                new object[] { 2, "Cocina", false });
            Assert.Equal("Cocina", new Bodega(bodegas.Rows[1]).Nombre);

            DataTable existencias = Filas.Tabla("idBodegaInventario, idBodega, idItem, existencias, reservadas, devueltas, nombreBodega, nombreItem, Codigo",
                new object[] { 1, 1, 1, 40m, 2m, 0m, "Principal", "Arroz 1kg", "A1" },
                new object[] { 2, 2, 1, 5m, 0m, 1m, "Cocina", "Arroz 1kg", "A1" });
            // BodegaInventario fills nested Bodega and Item objects from the nombreBodega and
            // nombreItem columns of the same row.
            BodegaInventario enCocina = new BodegaInventario(existencias.Rows[1]);
            Assert.Equal("Cocina", enCocina.Bodega.Nombre);
            Assert.Equal("Arroz 1kg", enCocina.Item.Nombre);
            Assert.Equal(5m, enCocina.Existencias);

            DataTable movimientos = Filas.Tabla("idMovimientoInventario, tipoMovimiento, tipoMotivo, login, fechaRegistro, justificacion, idProveedor",
                new object[] { 1, "E", "01", "bodeguero", DateTime.Today, "Compra", 5 },
                new object[] { 2, "S", "02", "bodeguero", DateTime.Today, "Merma", DBNull.Value });
            // A DBNull idProveedor must read as null rather than 0.
            Assert.Equal(5, new MovimientoInventario(movimientos.Rows[0]).IdProveedor);
            Assert.Null(new MovimientoInventario(movimientos.Rows[1]).IdProveedor);

            DataTable lineas = Filas.Tabla("idMovimientoInventarioItem, idMovimientoInventario, idItem, idBodega, lote, cantidad, costo, unidadMedida, fechaVencimiento, nombreItem, nombreItemMovimiento",
                new object[] { 1, 1, 1, 1, "L-1", 10m, 500m, "Unid", DBNull.Value, "Arroz", "Arroz 1kg" },
                new object[] { 2, 2, 1, 1, DBNull.Value, 1m, 500m, "Unid", DBNull.Value, "Arroz", DBNull.Value });
            // nombreItemMovimiento is expected to override nombreItem when present. When it is
            // DBNull, Item.Nombre falls back to nombreItem.
            Assert.Equal("Arroz 1kg", new MovimientoInventarioItem(lineas.Rows[0]).Item.Nombre);
            Assert.Equal("Arroz", new MovimientoInventarioItem(lineas.Rows[1]).Item.Nombre);
        }

        /// <summary>
        /// Besides the mapped percentages, the test expects 10 to give "01", the same code as 0.
        /// </summary>
        [Theory]
        [InlineData(0, "01")]
        [InlineData(1, "02")]
        [InlineData(2, "03")]
        [InlineData(8, "07")]
        [InlineData(10, "01")]
        public void Item_TarifaDesdeElPorcentaje(int porcentaje, string tarifa)
        {
            DataTable tabla = Filas.Tabla(ColumnasItem, Articulo(1, "Arroz", "01", false, (decimal)porcentaje));
            Assert.Equal(tarifa, new Item(tabla.Rows[0]).TarifaImpuesto);
        }

        [Fact]
        public void Item_TarifaDeLaFilaYTipoArticuloDesconocido()
        {
            // A TarifaImpuesto column, when present, must be used as is instead of the percentage
            // mapping: "05" with 13 stays "05".
            DataTable tabla = Filas.Tabla(ColumnasItem + ", TarifaImpuesto",
                Articulo(1, "Arroz", "02", false, 13m, "05"),
                Articulo(2, "Frijoles", DBNull.Value, false, DBNull.Value, DBNull.Value));
            Item conTarifa = new Item(tabla.Rows[0]);
            Item sinDatos = new Item(tabla.Rows[1]);
            Assert.Equal("05", conTarifa.TarifaImpuesto);
            // Both a tipoArticulo of "02" and a null one are expected to read as "01". A null
            // percentage with no tarifa also gives "01".
            Assert.Equal("01", conTarifa.TipoArticulo);
            Assert.Equal("01", sinDatos.TarifaImpuesto);
            Assert.Equal("01", sinDatos.TipoArticulo);
        }
    }
}
