/*
 * One meiosDePagamento row as mapped by MeiosPagamentoDAO: id, name and two timestamps.
 */
using System;

namespace Entidades.Entities
{
    public class MeiosPagamento
    {
        public int id { get; set; }
        public string nome { get; set; }
        public DateTime created_at { get; set; }
        public DateTime updated_at { get; set; }


    }
}
