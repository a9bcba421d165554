/*
 * Reads and writes rows of the meiosDePagamento table by building SQL text and running it through
 * a new ServicosBD per call. inserir, alterar and deletar return true when at least one row is
 * affected. pesqMp maps one row to a MeiosPagamento or returns null, and listMp maps every row
 * into a list. Single quotes in nome are doubled before being placed in a literal, so "Gota
 * d'água" is sent as 'Gota d''água'.
 */
using Cadastro_DB.Libs;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Entidades.DAOs
{
    public class MeiosPagamentoDAO
    {
        public const string TABELA = "meiosDePagamento";

        /// <summary>
        /// One DateTime.Now is used for both timestamp values, so a new row's created and updated
        /// times match. No column list is given, so values fill the columns by position and their
        /// order must follow the table's. The DateTime is written in the current culture's format.
        /// </summary>
        public bool inserir(Entidades.Entities.MeiosPagamento mp)
        {
            DateTime data = DateTime.Now;

            using (ServicosBD db = new ServicosBD())
            {
                string sql = string.Format(
                    @"insert into {0} values (
                    '{1}',
                    '{2}',
                    '{3}'
                )", TABELA, mp.nome?.Replace("'", "''"), data, data);

                return db.execUpdate(sql) > 0;
            }
        }

        /// <summary>
        /// Writes mp.updated_at exactly as the caller set it, so the caller must refresh it;
        /// created_at is left untouched.
        /// </summary>
        public bool alterar(Entidades.Entities.MeiosPagamento mp)
        {
            using (ServicosBD db = new ServicosBD())
            {
                string sql = string.Format(
                    @"update {0} set 
                    nome = '{1}', 
                    updated_at = '{2}' 
                    where id = {3}
                ", TABELA, mp.nome?.Replace("'", "''"), mp.updated_at, mp.id);

                return db.execUpdate(sql) > 0;
            }
        }

        public bool deletar(Entidades.Entities.MeiosPagamento mp)
        {
            using (ServicosBD db = new ServicosBD())
            {
                string sql = string.Format(@"delete from {0} where id = {1}", TABELA, mp.id);

                return db.execUpdate(sql) > 0;
            }
        }

        public Entidades.Entities.MeiosPagamento pesqMp(int id)
        {
            Entidades.Entities.MeiosPagamento mp = null;

            using (ServicosBD db = new ServicosBD())
            {
                string sql = string.Format(@"select * from {0} where id = {1}", TABELA, id);

                System.Data.Common.DbDataReader resultado = db.execQuery(sql);
                // If Read returns false because no row has that id, mp stays null and the caller
                // receives null.
                if (resultado.Read())
                {
                    mp = new Entidades.Entities.MeiosPagamento
                    {
                        id = Convert.ToInt32(resultado["id"]),
                        nome = string.Format("{0}", resultado["nome"]),
                        created_at = Convert.ToDateTime(resultado["created_at"]),
                        updated_at = Convert.ToDateTime(resultado["updated_at"])
                       
                    };
                }
                resultado.Close();
            }
            return mp;
        }
        public List<Entidades.Entities.MeiosPagamento> listMp()
        {
            List <Entidades.Entities.MeiosPagamento> listaMp = new List<Entidades.Entities.MeiosPagamento>();
            Entidades.Entities.MeiosPagamento mp;
            // try/finally takes the place of a using block, so the ServicosBD is disposed even
            // when a conversion inside the loop throws.
            ServicosBD db = new ServicosBD();
            try
            {

                string sql = "select * from meiosDePagamento";

                System.Data.Common.DbDataReader resultado = db.execQuery(sql);
                while (resultado.Read())
                {
                     mp = new Entidades.Entities.MeiosPagamento
                    {
                        id = Convert.ToInt32(resultado["id"]),
                        nome = string.Format("{0}", resultado["nome"]),
                        created_at = Convert.ToDateTime(resultado["created_at"]),
                        updated_at = Convert.ToDateTime(resultado["updated_at"])

                    };
                    listaMp.Add(mp);

                }
                resultado.Close();

                return listaMp;
            }
            finally
            {
                db?.Dispose();
            }
        }
    }
}
