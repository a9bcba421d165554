/*
 * Stores and loads sales in the vendas table and computes sales sums. Each row keeps foreign keys
 * to a collaborator, a service or product, and a payment method. Writes send only those ids, while
 * reads turn each key back into an object through the three DAO instances built in the
 * constructor. Each method opens its own ServicosBD, and pesqPs and pesqMp open theirs too, even
 * while a sale reader is still open. The three total methods return the scalar from getValue
 * unconverted.
 */
using Autenticacao.DAO;
using Cadastro_DB.Libs;
using Entidades.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Entidades.DAOs
{
    public class VendaDAO
    {

        public const string TABELA = "vendas";

        /// <summary>
        /// These lookup helpers resolve foreign keys for pesqVendas and listarVendas; they are
        /// created once per VendaDAO and reused for every row.
        /// </summary>
        public ColaboradorDAO interfaceColaborador { get; private set; }

        public ServicoProdutoDAO interfaceSp { get; private set; }

        public MeiosPagamentoDAO interfaceMp { get; private set; }

        public VendaDAO()
        {
            interfaceColaborador = new ColaboradorDAO();
            interfaceSp = new ServicoProdutoDAO();
            interfaceMp = new MeiosPagamentoDAO();
        }


        /// <summary>
        /// valor is formatted with the invariant culture so the decimal separator is a dot: 1234.5m
        /// becomes "1234.5" even where the current culture would write "1234,5". colaborador,
        /// servicosProdutos and meiosPagamento must be non-null because their id is read directly.
        /// </summary>
        public bool inserir(Entidades.Entities.Vendas venda)
        {
            string valor = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", venda.valor);

            DateTime data = DateTime.Now;

            using (ServicosBD db = new ServicosBD())
            {
                
                // Seven values are given with no column list, filling columns by position: client
                // name, amount, the three foreign keys unquoted as integers, then one timestamp
                // twice.
                string sql = string.Format(
                    @"insert into {0} values (
                    '{1}',
                    '{2}',
                    {3},
                    {4},
                    {5},
                    '{6}',
                    '{7}'
                )", TABELA, venda.nome_cliente?.Replace("'", "''"), valor, venda.colaborador.id, venda.servicosProdutos.id, venda.meiosPagamento.id, data, data);

                return db.execUpdate(sql) > 0;
            }
        }

        /// <summary>
        /// updated_at is set to DateTime.Now at call time, ignoring venda.atualizado_em, and
        /// created_at is never touched.
        /// </summary>
        public bool alterar(Entidades.Entities.Vendas venda)
        {
            string valor = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", venda.valor);

            using (ServicosBD db = new ServicosBD())
            {
                
                string sql = string.Format(
                    @"update {0} set 
                    nome_cliente_vendas = '{1}',
                    valor_vendas = '{2}',
                    fk_colaborador = {3},
                    fk_servicos = {4},
                    fk_meiosDePagamento = {5},
                    updated_at = '{6}'
                    where id = {7}
                ", TABELA, venda.nome_cliente?.Replace("'", "''"), valor, venda.colaborador.id, venda.servicosProdutos.id, venda.meiosPagamento.id, DateTime.Now, venda.id);

                return db.execUpdate(sql) > 0;
            }
        }

        public bool deletar(Entidades.Entities.Vendas venda)
        {
            using (ServicosBD db = new ServicosBD())
            {
                string sql = string.Format(@"delete from {0} where id = {1}", TABELA, venda.id);

                return db.execUpdate(sql) > 0;
            }
        }

        public Entidades.Entities.Vendas pesqVendas(int id)
        {
            Entidades.Entities.Vendas venda = null;

            using (ServicosBD db = new ServicosBD())
            {
                string sql = string.Format(@"select * from {0} where id = {1}", TABELA, id);

                System.Data.Common.DbDataReader resultado = db.execQuery(sql);
                // Each foreign key is resolved by a separate lookup. For the product and the
                // payment method, an id with no matching row leaves that property null rather than
                // raising an error.
                if (resultado.Read())
                {
                    venda = new Entidades.Entities.Vendas
                    {
                        id = Convert.ToInt32(resultado["id"]),
                        nome_cliente = string.Format("{0}", resultado["nome_cliente_vendas"]),
                        valor = Convert.ToDecimal(resultado["valor_vendas"]),
                        colaborador = interfaceColaborador.pesqPorId(Convert.ToInt32(resultado["fk_colaborador"])),
                        servicosProdutos = interfaceSp.pesqPs(Convert.ToInt32(resultado["fk_servicos"])),
                        meiosPagamento = interfaceMp.pesqMp(Convert.ToInt32(resultado["fk_meiosDePagamento"])),
                        criado_em = Convert.ToDateTime(resultado["created_at"]),
                        atualizado_em = Convert.ToDateTime(resultado["updated_at"])
                    };
                }
                resultado.Close();
            }
            return venda;
        }

        public List<Entidades.Entities.Vendas> listarVendas()
        {
            List<Entidades.Entities.Vendas> listaVendas = new List<Entidades.Entities.Vendas>();
            Entidades.Entities.Vendas venda;

            ServicosBD db = new ServicosBD();
            try
            {
                string sql = "select * from vendas";

                System.Data.Common.DbDataReader resultado = db.execQuery(sql);
                // Each row triggers three more lookup calls, so 50 sales cost 150 lookups beyond
                // the listing itself.
                while (resultado.Read())
                {
                    venda = new Entidades.Entities.Vendas
                    {
                        id = Convert.ToInt32(resultado["id"]),
                        nome_cliente = string.Format("{0}", resultado["nome_cliente_vendas"]),
                        valor = Convert.ToDecimal(resultado["valor_vendas"]),
                        colaborador = interfaceColaborador.pesqPorId(Convert.ToInt32(resultado["fk_colaborador"])),
                        servicosProdutos = interfaceSp.pesqPs(Convert.ToInt32(resultado["fk_servicos"])),
                        meiosPagamento = interfaceMp.pesqMp(Convert.ToInt32(resultado["fk_meiosDePagamento"])),
                        criado_em = Convert.ToDateTime(resultado["created_at"]),
                        atualizado_em = Convert.ToDateTime(resultado["updated_at"])
                    };
                    listaVendas.Add(venda);

                }
                resultado.Close();
                return listaVendas;
            }
            finally
            {
                db?.Dispose();
            }

        }
        /// <summary>
        /// Sums valor_vendas for the collaborator whose funcionarios.nome_funcionario equals nome,
        /// within the current month and year of the database clock. Checking YEAR as well stops the
        /// same month of earlier years from counting. A name with no match, or a month with no
        /// sales, yields a SQL NULL sum, not zero.
        /// </summary>
        public object obterTotalMes(string nome)
        {
            using (ServicosBD db = new ServicosBD())
            {
                object dados = db.getValue(@"select SUM(valor_vendas) from vendas 
                    inner join funcionarios 
                    on vendas.fk_colaborador = funcionarios.id 
                    where MONTH(vendas.created_at) = MONTH(getdate()) 
                    and YEAR(vendas.created_at) = YEAR(getdate()) 
                    and funcionarios.nome_funcionario = '"+nome?.Replace("'", "''")+"';");
                return dados;
            }
        }
        /// <summary>
        /// Casting both created_at and getdate() to DATE drops the time part, so sales at 09:15 and
        /// 23:40 on the database's current day both match.
        /// </summary>
        public object obterTotalDia(string nome)
        {
            using (ServicosBD db = new ServicosBD())
            {
                object dados = db.getValue(@"select SUM(valor_vendas) from vendas 
                    inner join funcionarios 
                    on vendas.fk_colaborador = funcionarios.id 
                    where Cast(vendas.created_at as DATE) = Cast(getdate() as DATE) 
                    and funcionarios.nome_funcionario = '"+nome?.Replace("'", "''")+"';");
                return dados;
            }
        }
        /// <summary>
        /// Uses the same monthly window as obterTotalMes but with no join or name filter, so every
        /// collaborator's sales this month are summed.
        /// </summary>
        public object obterTotalShopping()
        {
            using (ServicosBD db = new ServicosBD())
            {
                object dados = db.getValue(@" select SUM(valor_vendas) from vendas
                    where MONTH(vendas.created_at) = MONTH(getdate())
                    and YEAR(vendas.created_at) = YEAR(getdate())
                ");
                return dados;
            }
        }
    }
}
