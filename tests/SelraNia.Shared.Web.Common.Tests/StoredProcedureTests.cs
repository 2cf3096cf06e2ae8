/*
 * Checks the stored-procedure builders in StoredProcedures and the text that NPoco.Sql renders.
 * The first test finds, by reflection, every public static method returning NPoco.Sql on
 * StoredProcedures and its nested types, calls each with default arguments, and requires the exec
 * text to use placeholders @0, @1 and so on, in order and equal in number to the arguments. The
 * other tests pin the exact output of one builder, of the DECLARE script from GetFullSql, and of
 * DynamicParametersTop.ToString.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using SelraNia.Server.Data.TopSql;
using SelraNia.Shared.Web.Common.Entities.TopSql;
using Xunit;

namespace SelraNia.Shared.Web.Common.Tests
{
    public class StoredProcedureTests
    {
        /// <summary>
        /// Recurses, so types nested at any depth are included along with the starting type.
        /// </summary>
        private static IEnumerable<Type> WithNested(Type type)
        {
            return new[] { type }.Concat(type.GetNestedTypes().SelectMany(WithNested));
        }

        [Fact]
        public void EveryBuilderBindsItsArgumentsInTheProcedureOrder()
        {
            var builders = WithNested(typeof(StoredProcedures))
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                .Where(m => m.ReturnType == typeof(NPoco.Sql)).ToList();
            // The lower bound makes the test fail, rather than pass with nothing to check, if the
            // reflection query stops finding the builders.
            Assert.True(builders.Count >= 393, builders.Count + " builders");

            var failures = new List<string>();
            foreach (var builder in builders)
            {
                // Value-type parameters get their default, such as 0 or false, and reference types
                // get null.
                var args = builder.GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
                try
                {
                    var sql = (NPoco.Sql)builder.Invoke(null, args);
                    // Placeholders are read from the text after the procedure name. For example,
                    // ";exec dbo.[P] @0, @1" with two arguments gives @0 and @1, which matches the
                    // expected list.
                    var match = Regex.Match(sql.SQL, @"exec dbo\.\[[^\]]+\]\s*(.*)$", RegexOptions.Singleline);
                    var placeholders = Regex.Matches(match.Groups[1].Value, @"@\w+").Cast<Match>().Select(m => m.Value).ToList();
                    var expected = Enumerable.Range(0, sql.Arguments.Length).Select(i => "@" + i).ToList();
                    if (!match.Success || !placeholders.SequenceEqual(expected))
                        failures.Add(builder.DeclaringType.Name + "." + builder.Name + ": " + sql.SQL);
                }
                catch (Exception ex)
                {
                    // MethodInfo.Invoke wraps a builder's exception in a
                    // TargetInvocationException, so the inner message is the one reported.
                    failures.Add(builder.DeclaringType.Name + "." + builder.Name + ": " + (ex.InnerException ?? ex).Message);
                }
            }
            Assert.Empty(failures);
        }

        [Fact]
        public void ABuilderReadsBackAsSqlArgumentsAndAScript()
        {
            var sql = StoredProcedures.SelraNia.DashSaveDispatcherSettings(5, 30, 10, 4);
            Assert.Equal(";exec dbo.[DashSaveDispatcherSettings] @0, @1, @2, @3", sql.SQL);
            // The first argument comes back as a long, which reflects the builder's parameter
            // type.
            Assert.Equal(new object[] { 5L, 30, 10, 4 }, sql.Arguments);

            var script = NPoco.Sql.Builder.Append(";exec dbo.[X] @name, @id, @flag, @none",
                new { name = "O'Neil", id = 42L, flag = true, none = (string)null }).GetFullSql();
            // Each named parameter gets a DECLARE line whose type follows its value: a string
            // becomes NVARCHAR(MAX) with its quotes doubled, a long BIGINT, a bool BIT 1, and a
            // null string an empty string. SQL with no parameters still starts with a CRLF.
            Assert.Equal("DECLARE @name NVARCHAR(MAX) = 'O''Neil'\r\nDECLARE @id BIGINT = 42\r\nDECLARE @flag BIT = 1\r\nDECLARE @none NVARCHAR(MAX) = ''\r\n;exec dbo.[X] @name, @id, @flag, @none", script);
            Assert.Equal("\r\nSELECT 1", new NPoco.Sql("SELECT 1").GetFullSql());
        }

        [Fact]
        public void DynamicParametersPrintAsAssignments()
        {
            var parameters = new DynamicParametersTop();
            parameters.Add("DocID", 7L, System.Data.DbType.Int64, null, null);
            parameters.Add("Name", "Jo", null, null, 50);
            // Entries print as name = value, separated by ", ", with strings left unquoted.
            Assert.Equal("@DocID = 7, @Name = Jo", parameters.ToString());
        }
    }
}
