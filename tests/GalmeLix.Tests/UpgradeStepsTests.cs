using System;
using System.Linq;
using System.Reflection;
using DbUpgradeController;
using DbUpgradeUtils.Interfaces;
using Xunit;
using Version = DbUpgradeUtils.Version;

namespace GalmeLix.Tests
{
    public class UpgradeStepsTests
    {
        /// <summary>
        /// The steps as DbUpgrade finds and runs them: the concrete IVersionUpgrade types with a
        /// namespace in the program's assembly, created with their default constructor, grouped by
        /// product, in VersionNumber order; inside each version, the private parameterless void
        /// methods it declares, in Order.
        /// </summary>
        [Fact]
        public void StepsAreFoundAndOrderedAsTheUpgradeRunsThem()
        {
            Assembly program = typeof(GalmeLix.Products.AxiumSql.AxiumVersionUpgrade).Assembly;

            // In the program the newest step takes its version from the entry assembly, which is
            // the program itself; under the test runner the entry assembly is the runner.
            Version programVersion = new Version(program.GetName().Version.Major, program.GetName().Version.Minor,
                program.GetName().Version.Build, program.GetName().Version.Revision);
            program.GetType("GalmeLix.Products.DorbetixSql.DorbetixVersionNumber")
                .GetField("version20240100").SetValue(null, programVersion);

            var products = program.GetTypes()
                .Where(type => !string.IsNullOrEmpty(type.Namespace) && typeof(IVersionUpgrade).IsAssignableFrom(type) && !type.IsInterface && !type.IsAbstract)
                .Select(type => (IVersionUpgrade)Activator.CreateInstance(type))
                .GroupBy(v => v.ProductName).ToList();

            // One product: the 7.11 step, whose base has another name, joins the others.
            var versions = Assert.Single(products).OrderBy(v => v.VersionNumber).ToList();
            Assert.Equal(28, versions.Count);
            Assert.Equal(new Version(6, 4, 4, 0), versions.First().VersionNumber);
            Assert.Equal(programVersion, versions.Last().VersionNumber);
            for (int i = 1; i < versions.Count; i++)
            {
                Assert.True(versions[i - 1].VersionNumber < versions[i].VersionNumber,
                    versions[i - 1].GetType().Name + " and " + versions[i].GetType().Name + " share a version");
            }

            foreach (IVersionUpgrade version in versions)
            {
                Type type = version.GetType();
                var steps = type.GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(m => m.DeclaringType == type && !m.IsVirtual && m.ReturnType == typeof(void) && !m.GetParameters().Any())
                    .Select(m => new { m.Name, Order = m.GetCustomAttributes(typeof(VersionUpgrade.OrderAttribute), false).SingleOrDefault() as VersionUpgrade.OrderAttribute })
                    .ToList();

                // The dry run sorts every such method by its Order, so each one needs one.
                Assert.All(steps, s => Assert.True(s.Order != null, type.Name + "." + s.Name + " has no Order"));
                Assert.NotEmpty(steps);
                var repeated = steps.GroupBy(s => s.Order.Order).Where(g => g.Count() > 1).Select(g => type.Name + " Order " + g.Key);
                Assert.Empty(repeated);
                Assert.Equal(steps.Count, version.GetDbUpgradeMethodsCount());
            }
        }
    }
}
