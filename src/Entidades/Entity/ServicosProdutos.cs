/*
 * One servicosProdutos row as mapped by ServicoProdutoDAO: id, name, description, and creation and
 * update times.
 */
using System;

namespace Entidades.Entities
{
    public class ServicosProdutos
    {
        public int id { get; set; }
        public string nome { get; set; }
        public string descricao { get; set; }
        public DateTime criado_em { get; set; }
        public DateTime atualizado_em { get; set; }
    }
}
