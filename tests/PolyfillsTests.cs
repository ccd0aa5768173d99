/*
 * Checks that types the backend assembly declares under framework namespaces behave like their
 * framework counterparts, reached through the extern alias so the compiler binds to the backend's
 * copies. One test reads a body through both HttpContentExtensions helpers, one reads back an
 * attribute's stored member types, and one confirms the backend module carries
 * RefSafetyRulesAttribute.
 */
extern alias backend;

using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using backend::Refit;
using backend::System.Diagnostics.CodeAnalysis;
using backend::System.Runtime.CompilerServices;
using Xunit;

namespace BackEnd.Tests
{
    public class PolyfillsTests
    {
        /// <summary>
        /// The empty class exists only to carry the attribute that AttributeKeepsMemberTypes reads
        /// back by reflection.
        /// </summary>
        [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicMethods)]
        private class Annotated
        {
        }

        [Fact]
        public async Task ReadsReturnTheBody()
        {
            // The same content is read twice, as a string and as a stream, and both reads must
            // yield the whole text.
            var content = new StringContent("body");
            Assert.Equal("body", await HttpContentExtensions.ReadAsStringAsync(content, CancellationToken.None));
            var stream = await HttpContentExtensions.ReadAsStreamAsync(content, CancellationToken.None);
            Assert.Equal("body", new StreamReader(stream).ReadToEnd());
        }

        [Fact]
        public void AttributeKeepsMemberTypes()
        {
            var attribute = typeof(Annotated).GetCustomAttribute<DynamicallyAccessedMembersAttribute>();
            Assert.Equal(DynamicallyAccessedMemberTypes.PublicMethods, attribute.MemberTypes);
        }

        [Fact]
        public void ModuleCarriesRefSafetyRules()
        {
            // Looking the attribute up on HttpContentExtensions' module checks the backend
            // assembly's module, not this test assembly's.
            var attribute = typeof(HttpContentExtensions).Module.GetCustomAttribute<RefSafetyRulesAttribute>();
            Assert.Equal(11, attribute.Version);
        }
    }
}
