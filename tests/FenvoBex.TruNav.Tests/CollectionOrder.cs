using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("FenvoBex.TruNav.Tests.CollectionOrder", "FenvoBex.TruNav.Tests")]

namespace FenvoBex.TruNav.Tests
{
    /// <summary>
    /// Runs the test collections in one fixed order: the TestFixture windows ("WinForms") first, on a display no other
    /// test has used, then the others by name. xunit's default order follows the names' hash codes, which differ from
    /// one Mono process to the next, and all tests share one process (X display, configuration).
    /// </summary>
    public class CollectionOrder : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName == "WinForms" ? 0 : 1).ThenBy(c => c.DisplayName, System.StringComparer.Ordinal);
        }
    }
}
