/*
 * Reads and writes servicosProdutos rows, each with a name and a description, through SQL text run
 * on a fresh ServicosBD per call. The name and description columns carry the table name as a
 * suffix, so the update and both readers must agree on nome_servicosProdutos and
 * descricao_servicosProdutos. pesqPs returns null for an unknown id, and listPs returns an empty
 * list when the table has no rows. VendaDAO also calls pesqPs to rebuild the product of each sale.
 */
using Cadastro_DB.Libs;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Entidades.DAOs
{
    public class ServicoProdutoDAO
    {
        public const string TABELA = "servicosProdutos";

        /// <summary>
        /// Four values are given with no column list, so they fill the table's columns by position:
        /// name, description, then the same timestamp twice for creation and update. Both text
        /// fields have single quotes doubled, and a null field is written as an empty literal.
        /// </summary>
        public bool inserir(Entidades.Entities.ServicosProdutos ps)
        {
            DateTime data = DateTime.Now;

            using (ServicosBD db = new ServicosBD())
            {
                string sql = string.Format(
                    @"insert into {0} values (
                    '{1}',
                    '{2}',
                    '{3}',
                    '{4}'
                )", TABELA, ps.nome?.Replace("'", "''"), ps.descricao?.Replace("'", "''"), data, data);

                return db.execUpdate(sql) > 0;
            }
        }

        /// <summary>
        /// The {1} and {3} slots receive TABELA, so with TABELA set to "servicosProdutos" the set
        /// clause targets nome_servicosProdutos and descricao_servicosProdutos. Renaming the
        /// constant also renames those columns. updated_at takes ps.atualizado_em as the caller set
        /// it.
        /// </summary>
        public bool alterar(Entidades.Entities.ServicosProdutos ps)
        {
            using (ServicosBD db = new ServicosBD())
            {
                string sql = string.Format(
                    @"update {0} set 
                    nome_{1} = '{2}', 
                    descricao_{3} = '{4}', 
                    updated_at = '{5}' 
                    where id = {6}", TABELA, TABELA, ps.nome?.Replace("'", "''"), TABELA, ps.descricao?.Replace("'", "''"), ps.atualizado_em, ps.id);

                return db.execUpdate(sql) > 0;
            }
        }

        public bool deletar(Entidades.Entities.ServicosProdutos ps)
        {
            using (ServicosBD db = new ServicosBD())
            {
                string sql = string.Format(@"delete from {0} where id = {1}", TABELA, ps.id);

                return db.execUpdate(sql) > 0;
            }
        }

        public Entidades.Entities.ServicosProdutos pesqPs(int id)
        {
            Entidades.Entities.ServicosProdutos ps = null;

            using (ServicosBD db = new ServicosBD())
            {
                string sql = string.Format(@"select * from {0} where id = {1}", TABELA, id);

                System.Data.Common.DbDataReader resultado = db.execQuery(sql);
                // With no matching row, ps stays null. string.Format turns a database null in
                // either text column into an empty string rather than failing.
                if (resultado.Read())
                {
                    ps = new Entidades.Entities.ServicosProdutos
                    {
                        id = Convert.ToInt32(resultado["id"]),
                        nome = string.Format("{0}", resultado["nome_servicosProdutos"]),
                        descricao = string.Format("{0}", resultado["descricao_servicosProdutos"]),
                        criado_em = Convert.ToDateTime(resultado["created_at"]),
                        atualizado_em = Convert.ToDateTime(resultado["updated_at"])
                    };
                }
                resultado.Close();
            }
            return ps;
        }
        public List<Entidades.Entities.ServicosProdutos> listPs()
        {
            List<Entidades.Entities.ServicosProdutos> listaSp = new List<Entidades.Entities.ServicosProdutos>();
            Entidades.Entities.ServicosProdutos servicosProdutos;

            ServicosBD db = new ServicosBD();
            try
            {
                

                // The table name is written out here instead of using TABELA, so both must be
                // changed together.
                string sql = "select * from servicosProdutos";

                System.Data.Common.DbDataReader resultado = db.execQuery(sql);
                while (resultado.Read())
                {
                    servicosProdutos = new Entidades.Entities.ServicosProdutos
                    {
                        id = Convert.ToInt32(resultado["id"]),
                        nome = string.Format("{0}", resultado["nome_servicosProdutos"]),
                        descricao = string.Format("{0}", resultado["descricao_servicosProdutos"]),
                        criado_em = Convert.ToDateTime(resultado["created_at"]),
                        atualizado_em = Convert.ToDateTime(resultado["updated_at"])
                    };
                    listaSp.Add(servicosProdutos);

                }
                resultado.Close();
                
                return listaSp;
            }
            finally
            {
                db?.Dispose();
            }
        }
    }
}
