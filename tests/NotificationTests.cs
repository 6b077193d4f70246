/*
 * Uses xUnit to check three things about the two business objects. Each setter raises exactly one
 * notification, named after its property, and the new value is readable when it fires. Assigning
 * an equal value, or null to a property never set, raises nothing.
 */
using System.Collections.Generic;
using Domain.ContabilidadeGerencial;
using Domain.Financeiro;
using Xunit;

namespace Domain.Tests
{
    public class NotificationTests
    {
        // Records each notification with the value the handler reads at that moment.
        private static List<string> Watch(BasicBO bo)
        {
            var seen = new List<string>();
            // The handler reads the value back by reflection, so an entry like Nome=Venda proves
            // the setter stored the value before raising the event.
            bo.PropertyChanged += (sender, e) =>
                seen.Add(e.PropertyName + "=" + sender.GetType().GetProperty(e.PropertyName).GetValue(sender));
            return seen;
        }

        [Fact]
        public void CfopBO_NotifiesOnceByPropertyNameWithNewValue()
        {
            var cfop = new CfopBO();
            var seen = Watch(cfop);
            cfop.Nome = "Venda";
            cfop.ForaDoEstado = true;
            cfop.UtilizavelEmNFSe = true;
            cfop.UtilizavelEmCTe = true;
            cfop.CreditoIcms = true;
            cfop.CreditoIcmsST = true;
            cfop.CreditoIpi = true;
            cfop.Natureza = "Saida";
            // Assert.Equal compares the sequences element by element, so an extra, missing or
            // reordered notification fails the test.
            Assert.Equal(new[] { "Nome=Venda", "ForaDoEstado=True", "UtilizavelEmNFSe=True",
                "UtilizavelEmCTe=True", "CreditoIcms=True", "CreditoIcmsST=True", "CreditoIpi=True",
                "Natureza=Saida" }, seen);
        }

        [Fact]
        public void UnidadeDaFederacaoBO_NotifiesOnceByPropertyNameWithNewValue()
        {
            var uf = new UnidadeDaFederacaoBO();
            var seen = Watch(uf);
            uf.Sigla = "SP";
            uf.Nome = "Sao Paulo";
            Assert.Equal(new[] { "Sigla=SP", "Nome=Sao Paulo" }, seen);
        }

        [Fact]
        public void EqualValueOrNullAgainRaisesNothing_CaseOnlyChangeCounts()
        {
            var cfop = new CfopBO { Nome = "venda", CreditoIpi = true };
            var uf = new UnidadeDaFederacaoBO { Sigla = "sp" };
            // Watching starts only after the initializers have run, so their notifications are not
            // recorded.
            var cfopSeen = Watch(cfop);
            var ufSeen = Watch(uf);
            cfop.Nome = "venda";
            cfop.CreditoIpi = true;
            cfop.Natureza = null;
            uf.Sigla = "sp";
            uf.Nome = null;
            Assert.Empty(cfopSeen);
            Assert.Empty(ufSeen);
            // The case-only changes, venda to Venda and sp to SP, must each produce one
            // notification, so the equality check is case-sensitive.
            cfop.Nome = "Venda";
            uf.Sigla = "SP";
            Assert.Equal(new[] { "Nome=Venda" }, cfopSeen);
            Assert.Equal(new[] { "Sigla=SP" }, ufSeen);
        }
    }
}
