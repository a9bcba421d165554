/*
 * Builds small in-memory tables from a comma-separated column list and object arrays, then checks
 * how each configuration and security entity reads a DataRow. The cases cover stores, parameters,
 * users, profiles, per-screen permissions, user-store links, the audit log, payment methods and
 * report header data. Each entity decides for itself whether DBNull becomes null, false or an
 * empty string, and the asserts pin each choice. One row per table is usually enough, so the
 * second row often carries the null or false case.
 */
using System;
using System.Data;
using BelbeFen.PuntoVenta.Entidades;
using Entidades.Sistema;
using Xunit;
using MedioPago = Entidades.MedioPago;

namespace PruebasDeEntidades
{
    public class SeguridadTests
    {
        [Fact]
        public void J12_ConfiguracionYSeguridad()
        {
            // The second store row has DBNull for host, port and enableSsl, but false for
            // enableSslBajarCE, so both null handling and a real false value are exercised.
            DataTable locales = Filas.Tabla("idLocal, nombre, direccion, telefono, correoElectronico, emiteFacturaElectronica, tipoFacturacion, host, puerto, enableSsl, enableSslBajarCE",
                new object[] { 1, "Tienda Centro", "Av. 2", "22223333", "tienda@correo.cr", true, "01", "smtp.correo.cr", 587, true, DBNull.Value },
                new object[] { 2, "Tienda Norte", DBNull.Value, DBNull.Value, DBNull.Value, false, "02", DBNull.Value, DBNull.Value, DBNull.Value, false });
            Local centro = new Local(locales.Rows[0]);
            Local norte = new Local(locales.Rows[1]);
            Assert.True(centro.EnableSsl);
            Assert.Equal(587, centro.Puerto);
            // EnableSslBajarCE is nullable: DBNull gives null, while DBNull in enableSsl below
            // gives false.
            Assert.Null(centro.EnableSslBajarCE);
            Assert.False(norte.EnableSsl);
            Assert.False(norte.EmiteFacturaElectronica);
            // This table has no host, puerto, enableSsl or enableSslBajarCE columns at all, so
            // Local must accept rows missing those columns and still report EnableSsl as false.
            DataTable sinCorreo = Filas.Tabla("idLocal, nombre, direccion, telefono, correoElectronico, emiteFacturaElectronica, tipoFacturacion",
                new object[] { 3, "Bodega", DBNull.Value, DBNull.Value, DBNull.Value, false, "01" });
            Assert.False(new Local(sinCorreo.Rows[0]).EnableSsl);

            DataTable parametros = Filas.Tabla("idParametro, tipoParametro, valor",
                new object[] { 1, "IMPRESORA", "EPSON" },
                new object[] { 2, "SERVICIO", DBNull.Value });
            Assert.Equal("EPSON", new Parametro(parametros.Rows[0]).Valor);
            // A DBNull valor comes back as null, not as an empty string.
            Assert.Null(new Parametro(parametros.Rows[1]).Valor);

            // The second user has DBNull for EsAdmin; only its name is asserted.
            DataTable usuarios = Filas.Tabla("login, password, nombre, EsAdmin",
                new object[] { "admin", "hash-1", "Administrador", true },
                new object[] { "cajero", "hash-2", "Maria Rojas", DBNull.Value });
            Usuario admin = new Usuario(usuarios.Rows[0]);
            Assert.True(admin.EsAdmin);
            Assert.Equal("Maria Rojas", new Usuario(usuarios.Rows[1]).Nombre);

            DataTable perfiles = Filas.Tabla("idPerfil, nombre, estado", new object[] { 1, "Cajeros", true }, new object[] { 2, "Bodega", false });
            Assert.Equal("Bodega", new Perfil(perfiles.Rows[1]).Nombre);
            DataTable permisos = Filas.Tabla("login, idPerfil, codPantalla, permiso",
                new object[] { "cajero", 1, "FACTURAR", true },
                new object[] { "cajero", 1, "ANULAR", false });
            // A permission row with permiso false must map to false, so a screen can be listed and
            // still denied.
            UsuarioPerfil anular = new UsuarioPerfil(permisos.Rows[1]);
            Assert.Equal("ANULAR", anular.CodPantalla);
            Assert.False(anular.Permiso);
            DataTable usuarioLocales = Filas.Tabla("idLocal, login, estado", new object[] { 1, "cajero", true }, new object[] { 2, "cajero", false });
            Assert.Equal(2, new UsuarioLocal(usuarioLocales.Rows[1]).IdLocal);

            // Objeto holds text such as a document number, while IdObjeto holds the numeric key;
            // the second row's Observaciones is DBNull.
            DataTable bitacora = Filas.Tabla("IdBitacora, Fecha, Usuario, Accion, Clase, Objeto, IdObjeto, Observaciones",
                new object[] { 1, new DateTime(2026, 3, 1), "admin", "Modificar", "Cliente", "Tienda", 12, "Cambio de correo" },
                new object[] { 2, new DateTime(2026, 3, 2), "cajero", "Anular", "Factura", "00100001010000000025", 25, DBNull.Value });
            Bitacora anulacion = new Bitacora(bitacora.Rows[1]);
            Assert.Equal("Factura", anulacion.Clase);
            Assert.Equal(25, anulacion.IdObjeto);
            Assert.Equal("00100001010000000025", anulacion.Objeto);

            DataTable medios = Filas.Tabla("idMedioPago, monto, ultimos4Digitos, comprobante, numeroCheque",
                new object[] { "01", 1000m, DBNull.Value, DBNull.Value, DBNull.Value },
                new object[] { "02", DBNull.Value, "4321", "A-77", DBNull.Value });
            Assert.Equal(1000m, new MedioPago(medios.Rows[0]).Monto);
            // A DBNull monto yields null, so Monto is a nullable decimal.
            Assert.Null(new MedioPago(medios.Rows[1]).Monto);

            // With the three-argument constructor, text properties it does not receive, such as
            // Direccion, read as an empty string rather than null. The parameterless constructor
            // behaves the same way.
            DatosReporte reporte = new DatosReporte("Tienda Centro", "Juan Mora", "3101000123");
            Assert.Equal("Juan Mora", reporte.NombreDuenno);
            Assert.Equal("", reporte.Direccion);
            Assert.Equal("", new DatosReporte().OcultarMontosProfroma);
        }
    }
}
