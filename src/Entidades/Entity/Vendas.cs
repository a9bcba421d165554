/*
 * One sale with client name and amount, holding full related objects; VendaDAO writes only their
 * ids and rebuilds the objects through lookups when reading.
 */
using System;

namespace Entidades.Entities
{
    public class Vendas
    {
        public int id { get; set; }
        public string nome_cliente { get; set; }
        public Colaborador colaborador { get; set; }
        public ServicosProdutos servicosProdutos { get; set; }
        public MeiosPagamento meiosPagamento { get; set; }
        public decimal valor { get; set; }
        public DateTime criado_em { get; set; }
        public DateTime atualizado_em { get; set; }
    }
}
