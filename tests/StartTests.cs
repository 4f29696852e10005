using Xunit;

public class StartTests {
    [Fact]
    public void StartUpSetsEveryGlobal() {
        Assert.All(new[] { Module1.cpz, Module1.ctf, Module1.cun, Module1.cvu, Module1.cwz }, value => Assert.Equal(vc_attributes.YesNoMaybe.Yes, value));
        Assert.All(new[] { Module1.cpx, Module1.ctd, Module1.cul, Module1.cvs, Module1.cwx }, value => Assert.Equal(vc_attributes.YesNoMaybe.No, value));
        Assert.All(new[] { Module1.cpv, Module1.ctb, Module1.cuj, Module1.cvq, Module1.cwv }, value => Assert.Equal(vc_attributes.YesNoMaybe.Maybe, value));
        Assert.All(new[] { Module1.cpt, Module1.csz, Module1.cuh, Module1.cvo, Module1.cwt }, value => Assert.Equal(vc_attributes.AccessType.NoAccess, value));
        Assert.All(new[] { Module1.cpr, Module1.csx, Module1.cuf, Module1.cvm, Module1.cwr }, value => Assert.Equal(vc_attributes.AccessType.Read, value));
        Assert.All(new[] { Module1.cpp, Module1.csv, Module1.cud, Module1.cvk, Module1.cwp }, value => Assert.Equal(vc_attributes.AccessType.Write, value));
        Assert.All(new[] { Module1.cpn, Module1.cst, Module1.cub, Module1.cvi, Module1.cwn }, value => Assert.Equal(vc_attributes.AccessType.ReadWrite, value));
        Assert.All(new[] { Module1.cpl, Module1.cpj, Module1.csp, Module1.csn, Module1.ctz, Module1.ctx, Module1.cvg, Module1.cve, Module1.cwl, Module1.cwj }, value => Assert.Equal(double.PositiveInfinity, value));
        Assert.All(new[] { Module1.cpf, Module1.cpd, Module1.csl, Module1.csj, Module1.ctt, Module1.cva }, value => Assert.Equal(32, value));
        Assert.Equal(0x0fff0100, (int)vc_attributes.YesNoMaybe.Yes);
    }
}
