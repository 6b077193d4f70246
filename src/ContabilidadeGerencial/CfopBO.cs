/*
 * Holds a fiscal operation record: a name, a nature text and six yes/no flags for out-of-state
 * use, NFSe and CTe use, and ICMS, ICMS ST and IPI credit. Each property setter returns early when
 * the value is unchanged. Otherwise it stores the value and calls the inherited OnModelChanged
 * with the matching CfopFields key, so a notification is raised only for an actual change.
 */
using System;

namespace Domain.ContabilidadeGerencial
{
    public class CfopBO : BasicBO
    {
        private string _nome;

        public string Nome
        {
            get => _nome;
            set
            {
                // The ordinal compare is case-sensitive, so "Venda" to "venda" counts as a change
                // and notifies. Setting null over null returns silently, but null to "" notifies.
                if (string.Equals(_nome, value, StringComparison.Ordinal))
                    return;
                _nome = value;
                // The field is assigned before notifying, so a handler that reads Nome during
                // OnModelChanged sees the new value.
                OnModelChanged(CfopFields.Nome);
            }
        }

        private bool _foraDoEstado;

        public bool ForaDoEstado
        {
            get => _foraDoEstado;
            set
            {
                // Assigning the same flag again, such as true over true, exits here without
                // raising a change.
                if (_foraDoEstado == value)
                    return;
                _foraDoEstado = value;
                OnModelChanged(CfopFields.ForaDoEstado);
            }
        }

        private bool _utilizavelEmNFSe;
        public bool UtilizavelEmNFSe
        {
            get => _utilizavelEmNFSe;
            set
            {
                if (_utilizavelEmNFSe == value)
                    return;
                _utilizavelEmNFSe = value;
                OnModelChanged(CfopFields.UtilizavelEmNFSe);
            }
        }

        private bool _utilizavelEmCTe;
        public bool UtilizavelEmCTe
        {
            get => _utilizavelEmCTe;
            set
            {
                if (_utilizavelEmCTe == value)
                    return;
                _utilizavelEmCTe = value;
                OnModelChanged(CfopFields.UtilizavelEmCTe);
            }
        }

        private bool _creditoIcms;
        public bool CreditoIcms
        {
            get => _creditoIcms;
            set
            {
                if (_creditoIcms == value)
                    return;
                _creditoIcms = value;
                OnModelChanged(CfopFields.CreditoIcms);
            }
        }

        private bool _creditoIcmsST;
        public bool CreditoIcmsST
        {
            get => _creditoIcmsST;
            set
            {
                if (_creditoIcmsST == value)
                    return;
                _creditoIcmsST = value;
                OnModelChanged(CfopFields.CreditoIcmsST);
            }
        }

        private bool _creditoIpi;
        public bool CreditoIpi
        {
            get => _creditoIpi;
            set
            {
                if (_creditoIpi == value)
                    return;
                _creditoIpi = value;
                OnModelChanged(CfopFields.CreditoIpi);
            }
        }

        private string _natureza;
        public string Natureza
        {
            get => _natureza;
            set
            {
                // Same ordinal rule as Nome: case or whitespace differences count as changes.
                if (string.Equals(_natureza, value, StringComparison.Ordinal))
                    return;
                _natureza = value;
                // Each setter reports its own CfopFields key, so one change raises a single
                // field-specific notification.
                OnModelChanged(CfopFields.Natureza);
            }
        }
    }
}
