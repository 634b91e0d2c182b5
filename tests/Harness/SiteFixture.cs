using System;
using Xunit;

namespace Tests.Harness
{
    /// <summary>One running copy of the site for all the tests in the "site" collection.</summary>
    public sealed class SiteFixture : IDisposable
    {
        public SiteHost Host { get; } = new SiteHost();
        public void Dispose() => Host.Dispose();
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture> { }
}
