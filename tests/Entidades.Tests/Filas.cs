using System;
using System.Data;
using System.Linq;

namespace PruebasDeEntidades
{
    /// <summary>
    /// Builds a DataTable the way a query returns it: each column takes the type of its first
    /// non-null value, and DBNull.Value stands for a null column.
    /// </summary>
    internal static class Filas
    {
        public static DataTable Tabla(string columnas, params object[][] filas)
        {
            DataTable tabla = new DataTable();
            string[] nombres = columnas.Split(',').Select(c => c.Trim()).ToArray();
            for (int i = 0; i < nombres.Length; i++)
            {
                object muestra = filas.Select(f => f[i]).FirstOrDefault(v => v != DBNull.Value);
                tabla.Columns.Add(nombres[i], muestra == null ? typeof(object) : muestra.GetType());
            }
            foreach (object[] fila in filas)
            {
                tabla.Rows.Add(fila);
            }
            return tabla;
        }
    }
}
