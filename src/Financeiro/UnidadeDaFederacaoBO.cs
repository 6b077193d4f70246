/*
 * Holds two string properties, Sigla and Nome, each calling the inherited OnPropertyChanged only
 * when an assignment changes its stored value.
 */
using System;

namespace Domain.Financeiro {
	public class UnidadeDaFederacaoBO : BasicBO {
		#region Fields
		private string sigla;

		private string nome;
		#endregion

		#region Properties
		public string Sigla {
			get { return sigla; }
			set {
				// Ordinal comparison counts null as equal to null and is case-sensitive, so
				// assigning "sp" over "SP" still stores the value and notifies.
				if (string.Equals(sigla, value, StringComparison.Ordinal)) {
					return;
				}

				sigla = value;
				OnPropertyChanged(nameof(Sigla));
			}
		}

		public string Nome {
			get { return nome; }
			set {
				if (string.Equals(nome, value, StringComparison.Ordinal)) {
					return;
				}

				nome = value;
				OnPropertyChanged(nameof(Nome));
			}
		}
		#endregion
	}
}
