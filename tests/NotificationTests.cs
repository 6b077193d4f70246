using System.Collections.Generic;
using Domain.ContabilidadeGerencial;
using Domain.Financeiro;
using Xunit;

namespace Domain.Tests
{
    public class NotificationTests
    {
        private static List<string> Watch(BasicBO bo)
        {
            var names = new List<string>();
            bo.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            return names;
        }

        [Fact]
        public void CfopBO_NotifiesOnceByPropertyName()
        {
            var cfop = new CfopBO();
            var names = Watch(cfop);
            cfop.Nome = "Venda";
            cfop.ForaDoEstado = true;
            cfop.UtilizavelEmNFSe = true;
            cfop.UtilizavelEmCTe = true;
            cfop.CreditoIcms = true;
            cfop.CreditoIcmsST = true;
            cfop.CreditoIpi = true;
            cfop.Natureza = "Saida";
            Assert.Equal(new[] { "Nome", "ForaDoEstado", "UtilizavelEmNFSe", "UtilizavelEmCTe",
                "CreditoIcms", "CreditoIcmsST", "CreditoIpi", "Natureza" }, names);
        }

        [Fact]
        public void UnidadeDaFederacaoBO_NotifiesOnceByPropertyName()
        {
            var uf = new UnidadeDaFederacaoBO();
            var names = Watch(uf);
            uf.Sigla = "SP";
            uf.Nome = "Sao Paulo";
            Assert.Equal(new[] { "Sigla", "Nome" }, names);
        }

        [Fact]
        public void EqualValueOrNullAgainRaisesNothing_CaseOnlyChangeCounts()
        {
            var cfop = new CfopBO { Nome = "venda", CreditoIpi = true };
            var uf = new UnidadeDaFederacaoBO { Sigla = "sp" };
            var cfopNames = Watch(cfop);
            var ufNames = Watch(uf);
            cfop.Nome = "venda";
            cfop.CreditoIpi = true;
            cfop.Natureza = null;
            uf.Sigla = "sp";
            uf.Nome = null;
            Assert.Empty(cfopNames);
            Assert.Empty(ufNames);
            cfop.Nome = "Venda";
            uf.Sigla = "SP";
            Assert.Equal(new[] { "Nome" }, cfopNames);
            Assert.Equal(new[] { "Sigla" }, ufNames);
        }

        [Fact]
        public void HandlerSeesNewValue()
        {
            var cfop = new CfopBO();
            var uf = new UnidadeDaFederacaoBO();
            string cfopSeen = null, ufSeen = null;
            cfop.PropertyChanged += (sender, e) => cfopSeen = cfop.Nome;
            uf.PropertyChanged += (sender, e) => ufSeen = uf.Sigla;
            cfop.Nome = "Venda";
            uf.Sigla = "SP";
            Assert.Equal("Venda", cfopSeen);
            Assert.Equal("SP", ufSeen);
        }
    }
}
