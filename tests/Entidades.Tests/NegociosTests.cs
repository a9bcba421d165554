/*
 * Checks the DataRow constructors of the restaurant, hotel and pawnshop entities, with one test
 * per business. Most tables pair a filled row with one holding DBNull in nullable columns. The
 * assertions show nulls turning into null or a default, a recipe's min/max label being built, and
 * joined name columns landing on nested objects.
 */
using System;
using System.Data;
using Entidades.Empenno;
using Entidades.Hotel;
using Entidades.Restaurante;
using Xunit;

namespace PruebasDeEntidades
{
    public class NegociosTests
    {
        [Fact]
        public void J13_SalonYMenuDelRestaurante()
        {
            // Row 2 leaves cantidad, cantidadMin and esIntercambiable DBNull, to show they default
            // to 0 and false.
            DataTable recetas = Filas.Tabla("idItemReceta, idItem, idItemHijo, cantidad, cantidadMin, precioUnitarioConImpuesto, EsOpcional, categoriaMenu, NombreCategoriaMenu, esIntercambiable",
                new object[] { 1, 10, 30, 3m, 1m, 0m, true, "SAL", "Salsas", true },
                new object[] { 2, 10, 31, DBNull.Value, DBNull.Value, 500m, false, "BEB", "Bebidas", DBNull.Value });
            ItemReceta salsas = new ItemReceta(recetas.Rows[0]);
            ItemReceta bebidas = new ItemReceta(recetas.Rows[1]);
            // The label is NombreCategoriaMenu followed by cantidadMin and cantidad: Salsas with 1
            // and 3 gives "Salsas ( Min 1 - Max 3)". The spacing must match exactly.
            Assert.Equal("Salsas ( Min 1 - Max 3)", salsas.NombreCategoriaMenuConCatidad);
            Assert.Equal("Bebidas ( Min 0 - Max 0)", bebidas.NombreCategoriaMenuConCatidad);
            Assert.True(salsas.EsIntercambiable);
            Assert.False(bebidas.EsIntercambiable);
            // The interchangeable list starts empty, not null, even when EsIntercambiable is true.
            Assert.Empty(salsas.ListaItemRecetaIntercambiable);

            DataTable categorias = Filas.Tabla("categoriaMenu, nombre, tipoCocina, estado, mostrarEnMenu, ImprimirEnPedido, NombreImpresora",
                new object[] { "SAL", "Salsas", "01", true, true, false, DBNull.Value },
                new object[] { "BEB", "Bebidas", "02", true, false, true, "BARRA" });
            // NombreImpresora is DBNull in row 0, and only row 1's filled value is asserted.
            Assert.Equal("BARRA", new CategoriasMenu(categorias.Rows[1]).NombreImpresora);
            Assert.Equal("Salsas", new CategoriasMenu(categorias.Rows[0]).Nombre);

            // Row 2 has a DBNull rotacion, so that column takes its int type from row 1.
            DataTable mesas = Filas.Tabla("idMesa, idPiso, idUbicacion, posicionX, posicionY, tipoMesa, estado, nombre, numero, rotacion",
                new object[] { 1, 1, 1, 10, 20, "01", "L", "Mesa 5", "5", 90 },
                new object[] { 2, 1, 2, 30, 20, "02", "O", "Barra", "B1", DBNull.Value });
            Mesa ventana = new Mesa(mesas.Rows[0]);
            Assert.Equal("5", ventana.Numero);
            Assert.Equal(90, ventana.Rotacion);
            // A null rotacion must stay null instead of becoming 0.
            Assert.Null(new Mesa(mesas.Rows[1]).Rotacion);

            DataTable ubicaciones = Filas.Tabla("idUbicacionMesa, idPiso, descripcion, estado",
                new object[] { 1, 1, "Terraza", true },
                new object[] { 2, 1, "Salon", DBNull.Value });
            // Salon has a DBNull estado, and construction must still succeed and keep the
            // description.
            Assert.Equal("Salon", new UbicacionMesa(ubicaciones.Rows[1]).Descripcion);
        }

        [Fact]
        public void J14_HotelReservacionesYCargos()
        {
            // NombreCliente and IdentificacionCliente are expected on a nested Cliente, and a
            // DBNull IdFactura must read as null.
            DataTable reservaciones = Filas.Tabla("IdReservacion, IdCliente, FechaReservacion, IdFactura, Estado, Observaciones, NombreCliente, IdentificacionCliente",
                new object[] { 1, 12, new DateTime(2026, 12, 20), DBNull.Value, "R", DBNull.Value, "Juan Mora", "105550555" },
                new object[] { 2, 41, new DateTime(2026, 12, 24), 30, "F", "Llega tarde", "Ana Solis", "3101000123" });
            Reservacion deJuan = new Reservacion(reservaciones.Rows[0]);
            Reservacion deAna = new Reservacion(reservaciones.Rows[1]);
            Assert.Equal("Juan Mora", deJuan.Cliente.Nombre);
            Assert.Equal("3101000123", deAna.Cliente.Identificacion);
            Assert.Null(deJuan.IdFactura);
            Assert.Equal(30, deAna.IdFactura);

            DataTable habitaciones = Filas.Tabla("IdHabitacion, ImpuestoPorcentaje, PrecioConImpuesto, Estado, Nombre, Tipo, Descripcion, Observaciones",
                new object[] { 1, 13m, 45200m, true, "101", "Doble", "Vista al mar", DBNull.Value },
                new object[] { 2, 13m, 33900m, false, "102", "Sencilla", DBNull.Value, "En reparacion" });
            Assert.Equal("Sencilla", new Habitacion(habitaciones.Rows[1]).Tipo);

            DataTable detalles = Filas.Tabla("IdReservacionDetalle, IdReservacion, IdHabitacion, FechaIngreso, FechaSalida, ImpuestoPorcentaje, PrecioConImpuesto, Observaciones",
                new object[] { 1, 1, 1, new DateTime(2026, 12, 20), new DateTime(2026, 12, 22), 13m, 45200m, DBNull.Value },
                new object[] { 2, 2, 2, new DateTime(2026, 12, 24), DBNull.Value, 13m, 33900m, "Abierta" });
            // FechaSalida is DBNull in row 2, and only the filled date of row 1 is asserted.
            Assert.Equal(new DateTime(2026, 12, 22), new ReservacionDetalle(detalles.Rows[0]).FechaSalida);

            // The figures agree with each other: 2 × 1000 = 2000 subtotal, 13% of it is 260, and
            // the total is 2260. The test only reads Total back.
            DataTable cargos = Filas.Tabla("IdCargoHabitacion, IdReservacionDetalle, IdItem, Cantidad, PrecioConImpuesto, PrecioSinImpuesto, ImpuestoPorcentaje, TotalImpuestos, SubTotal, Total, Observaciones",
                new object[] { 1, 1, 20, 2m, 1130m, 1000m, 13m, 260m, 2000m, 2260m, "Minibar" },
                new object[] { 2, 1, 21, 1m, 5650m, 5000m, 13m, 650m, 5000m, 5650m, DBNull.Value });
            Assert.Equal(2260m, new CargoHabitacion(cargos.Rows[0]).Total);
        }

        [Fact]
        public void J15_CasaDeEmpenno()
        {
            // PrecioVendido is an int (150000) in the row but is compared to 150000m, so it must
            // come out as a decimal. Row 2's DBNull gives null.
            DataTable articulos = Filas.Tabla("IdArticulo, PrecioVendido, DiasDeGracia, MontoEmpeno, Interes, FechaIngreso, DiasPlazo, IdCliente, Serie, Marca, Color, Modelo, Codigo, Caracteristicas, Estado, NombreCliente",
                new object[] { 1, 150000, 5, 80000m, 10m, new DateTime(2026, 11, 1), 30, 12, "SN-1", "Sony", "Negro", "A7", "E-1", "Camara", "E", "Juan Mora" },
                new object[] { 2, DBNull.Value, 0, 20000m, 12m, new DateTime(2026, 11, 15), 60, 41, DBNull.Value, "Casio", DBNull.Value, "G1", "E-2", DBNull.Value, "V", "Ana Solis" });
            Articulo camara = new Articulo(articulos.Rows[0]);
            Articulo reloj = new Articulo(articulos.Rows[1]);
            Assert.Equal(150000m, camara.PrecioVendido);
            Assert.Null(reloj.PrecioVendido);
            Assert.Equal("Ana Solis", reloj.NombreCliente);

            DataTable cobros = Filas.Tabla("IdCobroArticuo, IdCobro, IdArticulo, MontoCobrado, TipoCobro",
                new object[] { 1, 7, 1, 8000m, "I" },
                new object[] { 2, 8, 2, 20000m, "C" });
            // TipoCobro is kept as the raw one-letter code from the row.
            CobroArticulo cancelacion = new CobroArticulo(cobros.Rows[1]);
            Assert.Equal(2, cancelacion.IdArticulo);
            Assert.Equal("C", cancelacion.TipoCobro);
        }
    }
}
