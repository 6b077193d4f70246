namespace Domain.ContabilidadeGerencial
{
    /// <summary>
    /// Change keys of CfopBO; each member is named as the property it stands for.
    /// </summary>
    public enum CfopFields
    {
        Nome,
        ForaDoEstado,
        UtilizavelEmNFSe,
        UtilizavelEmCTe,
        CreditoIcms,
        CreditoIcmsST,
        CreditoIpi,
        Natureza
    }
}
