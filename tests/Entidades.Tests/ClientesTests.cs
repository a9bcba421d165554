/*
 * Checks customer-related entities built from DataRow values. These are Cliente with and without a
 * branch, branches, per-branch item prices, discount tiers, economic activities, and the province,
 * canton and district hierarchy. Each table gets two or more rows, so both filled and DBNull
 * columns are read. The four Cliente rows share one table through the column constant below.
 */
using System;
using System.Data;
using BelbeFen.PuntoVenta.Entidades;
using Entidades;
using Entidades.Sistema;
using Entidades.Ventas;
using Xunit;
using Cliente = BelbeFen.PuntoVenta.Entidades.Cliente;

namespace PruebasDeEntidades
{
    public class ClientesTests
    {
        /// <summary>
        /// This column order sets the position of every value in the Cliente rows below.
        /// </summary>
        private const string ColumnasCliente = "idCliente, tipoIdentificacion, identificacion, nombre, credito, telefono, correoElectronico, idProvincia, idCanton, idDistrito, otrasSennas, estado, IdClienteSucursal, NombreClienteSucursal";

        [Fact]
        public void J10_ClientesSucursalesYUbicaciones()
        {
            DataTable tabla = Filas.Tabla(ColumnasCliente,
                new object[] { 12, "02", "3101000123", "Tienda", true, "22223333", "tienda@correo.cr", 1, 1, 1, DBNull.Value, true, 3, "Centro" },
                new object[] { 41, "01", "105550551", "Ana Solis", false, DBNull.Value, DBNull.Value, 2, 3, 4, "del parque 100 m", true, DBNull.Value, DBNull.Value },
                new object[] { 1, "02", "3101000999", "Bodega", true, DBNull.Value, DBNull.Value, 1, 1, 1, DBNull.Value, true, 23, "Sur" },
                new object[] { 123456, "02", "3101000777", "Cadena", true, DBNull.Value, DBNull.Value, 1, 1, 1, DBNull.Value, true, 78901, "Oeste" });
            Cliente conSucursal = new Cliente(tabla.Rows[0]);
            Cliente sinSucursal = new Cliente(tabla.Rows[1]);

            // NombreCompuesto is the name, " - ", the identification, a space and the branch name,
            // giving "Tienda - 3101000123 Centro". Without a branch the trailing space stays, as
            // the Ana Solis row shows.
            Assert.Equal("Tienda - 3101000123 Centro", conSucursal.NombreCompuesto);
            Assert.Equal("Tienda - Centro", conSucursal.NombreClienteYSucursal);
            Assert.Equal("Ana Solis - 105550551 ", sinSucursal.NombreCompuesto);
            // Without a branch, IdTemp equals the customer id, 41.
            Assert.Equal(41, sinSucursal.IdTemp);
            // Customer 12 with branch 3 and customer 1 with branch 23 would both read 123 if the
            // ids were joined as digits. This assertion checks that IdTemp keeps them apart.
            Assert.NotEqual(conSucursal.IdTemp, new Cliente(tabla.Rows[2]).IdTemp);
            // Joining 123456 and 78901 as digits gives 12345678901, which is beyond Int32 range.
            // This row checks that IdTemp still has a value.
            Assert.NotNull(new Cliente(tabla.Rows[3]).IdTemp);

            DataTable sucursales = Filas.Tabla("IdClienteSucursal, IdCliente, Estado, Nombre, CorreoElectronico",
                new object[] { 3, 12, true, "Centro", "centro@correo.cr" },
                new object[] { 4, 12, false, "Norte", DBNull.Value });
            Assert.Equal("Norte", new ClienteSucursal(sucursales.Rows[1]).Nombre);
            Assert.Equal("centro@correo.cr", new ClienteSucursal(sucursales.Rows[0]).CorreoElectronico);

            // The branch name arrives in the NobreClienteSucursal column, and the second row
            // leaves it DBNull.
            DataTable precios = Filas.Tabla("IdClienteSucursalItem, IdCliente, IdClienteSucursal, IdItem, Precio, NombreCliente, NobreClienteSucursal",
                new object[] { 1, 12, 3, 20, 950m, "Tienda", "Centro" },
                new object[] { 2, 12, 4, 21, 400m, "Tienda", DBNull.Value });
            ClienteSucursalItem precioCentro = new ClienteSucursalItem(precios.Rows[0]);
            // Cliente and ClienteSucursal are built from the names given in the same price row.
            Assert.Equal("Tienda", precioCentro.Cliente.Nombre);
            Assert.Equal("Centro", precioCentro.ClienteSucursal.Nombre);
            Assert.Equal(400m, new ClienteSucursalItem(precios.Rows[1]).Precio);

            // The first discount is the default one, with no type and no subtotal range. The
            // second has type 02 and a subtotal range from 50000 to 100000.
            DataTable descuentos = Filas.Tabla("idDetalleDescuentoCliente, descuentoPorcentaje, idCliente, descripcion, porDefecto, TipoDescuento, SubtotalMinimo, SubtotalMaximo",
                new object[] { 1, 5m, 12, "Cliente frecuente", true, DBNull.Value, DBNull.Value, DBNull.Value },
                new object[] { 2, 10m, 12, "Compras grandes", false, "02", 50000m, 100000m });
            Assert.True(new DetalleDescuentoCliente(descuentos.Rows[0]).PorDefecto);
            Assert.Equal(50000m, new DetalleDescuentoCliente(descuentos.Rows[1]).SubtotalMinimo);

            DataTable actividades = Filas.Tabla("codigo, descripcion, nombreComercial, principal",
                new object[] { "521101", "Supermercados", "Tienda", true },
                new object[] { "561001", "Restaurantes", DBNull.Value, false });
            Assert.Equal("Supermercados", new Actividad(actividades.Rows[0]).Descripcion);
            Assert.False(new Actividad(actividades.Rows[1]).Principal);
            DataTable actividadesCliente = Filas.Tabla("idCliente, codigo, descripcion, principal, estado",
                new object[] { 12, "521101", "Supermercados", true, true },
                new object[] { 12, "561001", "Restaurantes", false, false });
            Assert.Equal("561001", new ActividadCliente(actividadesCliente.Rows[1]).Codigo);

            Assert.Equal("San Jose", new Provincia(Filas.Tabla("idProvincia, nombre", new object[] { 1, "San Jose" }, new object[] { 2, "Alajuela" }).Rows[0]).Nombre);
            DataTable cantones = Filas.Tabla("idCanton, idProvincia, nombre", new object[] { 1, 1, "San Jose" }, new object[] { 2, 1, "Escazu" });
            Assert.Equal("Escazu", new Canton(cantones.Rows[1]).Nombre);
            // Each district carries both a province id and a canton id; San Antonio is in canton
            // 2.
            DataTable distritos = Filas.Tabla("idDistrito, idProvincia, idCanton, nombre", new object[] { 1, 1, 2, "Escazu" }, new object[] { 2, 1, 2, "San Antonio" });
            Distrito sanAntonio = new Distrito(distritos.Rows[1]);
            Assert.Equal(2, sanAntonio.IdCanton);
            Assert.Equal("San Antonio", sanAntonio.Nombre);
        }
    }
}
