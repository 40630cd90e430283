using Xunit;

namespace Modulo_Contratas.Tests
{
    public class ArranqueTest
    {
        [Fact]
        public void ElModuloSeCarga()
        {
            Assert.NotNull(typeof(ArranqueTest).Assembly);
        }
    }
}
