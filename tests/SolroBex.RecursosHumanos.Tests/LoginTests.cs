/*
 * Tests the log-in procedure end to end against the PostgreSQL database in GX_CONNECTION_DEFAULT.
 * Each test starts from the constructor's emptied tables and five programs. It then adds a user
 * and any grants, sessions or parameters, and calls the procedure. Finally it reads the JSON
 * answer: either the code and message of a refusal, or the user and the ids of its menu.
 */
using System;
using System.Linq;
using System.Text.Json;
using GeneXus.Programs;
using Npgsql;
using Xunit;

namespace SolroBex.RecursosHumanos.Tests
{
    // The tests share the database that .ci/run prepares: one class, so xunit runs them one after another.
    public class LoginTests
    {
        public LoginTests()
        {
            // This runs before every test, so no rows carry over between tests. P3 is disabled and
            // P4 has menu type M, which lets the menu tests check what is left out.
            Sql("truncate TAB_SEG_USUARIO, TAB_SEG_SESIONES, TAB_SEG_PROGRAMAS, TAB_SEG_USUARIOS_RECURSOS, TAB_PARAMETROS");
            Sql("insert into TAB_SEG_PROGRAMAS (PgmCod, PgmHab, PgmTipMen, PgmDesAbr, PgmOrd) values " +
                "('P1', 'S', 'I', 'Uno', 3), ('P2', 'S', 'A', 'Dos', 1), ('P3', 'N', 'I', 'Tres', 2), ('P4', 'S', 'M', 'Cuatro', 4), ('P5', 'S', 'I', 'Cinco', 5)");
        }

        static void Sql(string sql, params object[] values)
        {
            using var connection = new NpgsqlConnection(Environment.GetEnvironmentVariable("GX_CONNECTION_DEFAULT"));
            connection.Open();
            using var command = new NpgsqlCommand(sql, connection);
            // Values bind to $1, $2 and so on in order; a null goes in as DBNull, so it becomes
            // SQL NULL.
            foreach (var value in values) command.Parameters.Add(new NpgsqlParameter { Value = value ?? DBNull.Value });
            command.ExecuteNonQuery();
        }

        // The inverse of pcdessia's shift over the 95 printable ASCII characters.
        static string Encrypt(string plain, string key) =>
            new string(plain.Select((c, i) => (char)(32 + ((c - 32) + (key[i % key.Length] - 32)) % 95)).ToArray());

        /// <summary>
        /// The password and the group are stored enciphered with the key K7q, the form that
        /// pcdessia reverses. Leaving activeUntil null stores no activation date.
        /// </summary>
        static void User(string state = "A", object activeUntil = null, string group = "ANALISTA") =>
            Sql("insert into TAB_SEG_USUARIO (UseCod, UseClave, UseKey, UseEst, UseFecDes, UseTGrp, UseFecIng, UseNom, UseApePat, UseApeMat, UseCorPer, GrpCod) " +
                "values ('ANA', $1, 'K7q', $2, $3, $4, '2024-03-01', 'Ana', 'Quispe', 'Rojas', 'ana@solrobex.pe', 'RRHH')",
                Encrypt("clave1", "K7q"), state, activeUntil, Encrypt(group, "K7q"));

        static JsonElement Login(string code = "ANA", string password = "clave1", string ip = "10.1.1.5")
        {
            new aprc_get_login_usuario().execute(code, password, ip, out string respuesta);
            // The procedure's out string holds the whole answer as JSON.
            return JsonDocument.Parse(respuesta).RootElement;
        }

        static void AssertRefused(JsonElement answer, string message)
        {
            Assert.Equal(1, answer.GetProperty("codError").GetInt16());
            Assert.Equal(message, answer.GetProperty("msgError").GetString());
        }

        /// <summary>
        /// Lists the recu_id of each menu entry, in the order the answer gives them.
        /// </summary>
        static string[] Menu(JsonElement answer) =>
            answer.GetProperty("usuario").GetProperty("recursos").EnumerateArray().Select(r => r.GetProperty("recu_id").GetString()).ToArray();

        [Fact]
        public void GoodLogInReturnsTheUserAndTheGrantedEnabledMenuInOrder()
        {
            User(activeUntil: DateTime.Today);
            Sql("insert into TAB_SEG_USUARIOS_RECURSOS (UseCod, PgmCod) values ('ANA', 'P1'), ('ANA', 'P2'), ('ANA', 'P3'), ('ANA', 'P4')");

            var answer = Login();

            Assert.Equal(0, answer.GetProperty("codError").GetInt16());
            var user = answer.GetProperty("usuario");
            Assert.Equal("ANA", user.GetProperty("usua_id").GetString());
            Assert.Equal("Ana Quispe Rojas", user.GetProperty("usua_nombre_completo").GetString());
            Assert.Equal("ana@solrobex.pe", user.GetProperty("usua_email").GetString());
            Assert.Equal("2024-03-01T00:00:00", user.GetProperty("usua_fch_reg").GetString());
            // P3 is disabled and P4 is left out. The rest follow PgmOrd, so P2 (1) comes before P1
            // (3).
            Assert.Equal(new[] { "P2", "P1" }, Menu(answer));
        }

        [Theory]
        [InlineData("NADIE", "clave1")]
        [InlineData("ANA", "clave2")]
        public void UnknownUserOrWrongPasswordIsRefused(string code, string password)
        {
            // An unknown code and a wrong password both give the same message.
            User();
            AssertRefused(Login(code, password), "El usuario no existe / Clave no es correcta");
        }

        [Fact]
        public void InactiveUserIsRefused()
        {
            User(state: "I");
            AssertRefused(Login(), "Usuario No Activo");
        }

        [Fact]
        public void ActivationDatePastIsRefusedAndNoneIsAccepted()
        {
            // A date of yesterday is refused, while the good log-in test shows that today itself
            // is still accepted.
            User(activeUntil: DateTime.Today.AddDays(-1));
            AssertRefused(Login(), "Ya espiró la fecha de activación");

            Sql("update TAB_SEG_USUARIO set UseFecDes = null");
            Assert.Equal(0, Login().GetProperty("codError").GetInt16());
        }

        [Fact]
        public void SupervisorWithoutGrantsGetsEveryEnabledProgram()
        {
            User(group: "SUPERVISOR");
            // With no grants, a SUPERVISOR sees P2, P1 and P5: the enabled programs except P4, in
            // PgmOrd order.
            Assert.Equal(new[] { "P2", "P1", "P5" }, Menu(Login()));
        }

        [Theory]
        [InlineData(false, 0, "S", "10.1.1.5", 1, "Usuario no registrado")]
        [InlineData(true, 1, "S", "10.1.1.5", 1, "Usuario Bloqueado")]
        [InlineData(true, 0, "S", "10.1.1.5", 0, "")]
        [InlineData(true, 0, "S", "10.1.1.9", 1, "No puede ingresar desde esa PC")]
        [InlineData(true, 0, "N", "10.1.1.9", 0, "")]
        public void SessionChecksOfZ994(bool session, short blocked, string accessByIp, string callerIp, short code, string message)
        {
            User();
            // Setting parameter Z994 to S turns on the session checks. The cases cover no session,
            // a blocked session, the same IP, another IP with IP access S, and another IP with IP
            // access N.
            Sql("insert into TAB_PARAMETROS (ParSis, ParCod, ParVal) values ('Z', 'Z994', 'S')");
            if (session) Sql("insert into TAB_SEG_SESIONES (SesId, SesUseCod, SesBlo, SesAccIP, SesIP) values ('S1', 'ANA', $1, $2, '10.1.1.5')", blocked, accessByIp);

            var answer = Login(ip: callerIp);

            Assert.Equal(code, answer.GetProperty("codError").GetInt16());
            Assert.Equal(message, answer.GetProperty("msgError").GetString());
        }
    }
}
