/*
 * Checks that getNewCode adds one to the trailing number and keeps its zero-padded width.
 */
using LorneRex.Database.Helpers;
using Xunit;

namespace LorneRex.Database.Tests
{
    public class KodTests
    {
        [Fact]
        public void YeniKodSonundakiSayiyiBirArttirirVeGenisligiKorur()
        {
            Assert.Equal("STK0100", CodeGenerator.getNewCode("STK0099"));
        }
    }
}
