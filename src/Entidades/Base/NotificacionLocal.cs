/*
 * Holds a notification tied to an order, order line and product, with its type, text, state, user
 * and several DateTime marks.
 */
using System;
using Entidades.Base;
namespace Entidades.Base
{
    public class NotificacionLocal : Entity
    {
        /// <summary>
        /// Members are public fields rather than properties, unlike most types beside it.
        /// </summary>
        public int 		 IdNotificacionLocal;
        public string    Tipo;
        public string    Descripcion ;
        public int		 Estado;
        public long      IdPedido;
        public long      IdDetPedido ;
        public string    IdProducto ;
        /// <summary>
        /// These DateTime fields are non-nullable, so an unset time reads as DateTime.MinValue.
        /// </summary>
        public DateTime  Registrado;
        public DateTime  Leido;
        public DateTime  Entregado  ;
        public string    IdUsuario  ;
        public DateTime  IdFecha ;

    }
}
