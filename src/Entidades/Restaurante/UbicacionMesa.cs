/*
 * Maps one data row for a table location onto an object whose fields are all nullable, so a
 * database NULL becomes null rather than a default value. The parameterless constructor leaves
 * every field null for code that fills the properties itself.
 */
using System;
using System.Data;

namespace Entidades.Restaurante
{
    public class UbicacionMesa
    {
        public UbicacionMesa()
        {
        }

        /// <summary>
        /// Expects the row to carry idUbicacionMesa, idPiso, descripcion and estado columns,
        /// because the DataRow indexer throws for a missing name. The direct casts need the boxed
        /// values to be int and bool.
        /// </summary>
        public UbicacionMesa(DataRow datosEntidad)
        {
            if (datosEntidad["idUbicacionMesa"] != DBNull.Value)
            {
                idUbicacionMesa = (int)datosEntidad["idUbicacionMesa"];
            }

            if (datosEntidad["idPiso"] != DBNull.Value)
            {
                idPiso = (int)datosEntidad["idPiso"];
            }

            // ToString accepts any non-NULL column type, unlike the int casts above.
            descripcion = datosEntidad["descripcion"] != DBNull.Value ? datosEntidad["descripcion"].ToString() : null;

            estado = (datosEntidad["estado"] != DBNull.Value) ? (bool?)datosEntidad["estado"] : null;
        }

        private int? idUbicacionMesa;
        private int? idPiso;
        private string descripcion;
        private bool? estado;

        public int? IdUbicacionMesa
        {
            get
            {
                return idUbicacionMesa;
            }
            set
            {
                idUbicacionMesa = value;
            }
        }

        public int? IdPiso
        {
            get
            {
                return idPiso;
            }
            set
            {
                idPiso = value;
            }
        }

        public string Descripcion
        {
            get
            {
                return descripcion;
            }
            set
            {
                descripcion = value;
            }
        }

        public bool? Estado
        {
            get
            {
                return estado;
            }
            set
            {
                estado = value;
            }
        }
    }
}
