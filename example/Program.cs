/*
 * Hooks one console printer to the change notifications of a CfopBO and a UnidadeDaFederacaoBO,
 * then assigns properties so the output shows which assignments raise a notification.
 */
using System;
using System.ComponentModel;
using Domain.ContabilidadeGerencial;
using Domain.Financeiro;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            var cfop = new CfopBO();
            var uf = new UnidadeDaFederacaoBO();
            cfop.PropertyChanged += Print;
            uf.PropertyChanged += Print;

            cfop.Nome = "Venda de mercadoria";
            cfop.ForaDoEstado = true;
            cfop.ForaDoEstado = true; // repeat: no notification
            uf.Sigla = "sp";
            uf.Sigla = "SP"; // case-only change: notifies
            uf.Nome = "Sao Paulo";
        }

        private static void Print(object sender, PropertyChangedEventArgs e)
        {
            // Reading the value back by reflection prints whatever the getter returns when the
            // event fires. An event name with no matching public property makes GetProperty return
            // null, and GetValue then throws.
            var value = sender.GetType().GetProperty(e.PropertyName).GetValue(sender);
            Console.WriteLine($"{sender.GetType().Name}.{e.PropertyName} = {value}");
        }
    }
}
