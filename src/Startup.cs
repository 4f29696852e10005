/// <summary>
/// The module's globals, its start-up and the program's entry point.
/// </summary>
internal partial class Module1 {
    internal static vc_attributes.YesNoMaybe cpz, cpx, cpv, ctf, ctd, ctb, cun, cul, cuj, cvu, cvs, cvq, cwz, cwx, cwv;
    internal static vc_attributes.AccessType cpt, cpr, cpp, cpn, csz, csx, csv, cst, cuh, cuf, cud, cub, cvo, cvm, cvk, cvi, cwt, cwr, cwp, cwn;
    internal static double cpl, cpj, csp, csn, ctz, ctx, cvg, cve, cwl, cwj;
    internal static int cpf, cpd, csl, csj, ctt, cva, alm, afj;
    /// <summary>
    /// Runs every Init* method, as the module's start-up did, so the globals hold their values
    /// before main runs.
    /// </summary>
    static Module1() {
        InitYesUnit1();
        InitNoUnit1();
        InitMaybeUnit1();
        InitNoAccessUnit1();
        InitReadUnit1();
        InitWriteUnit1();
        InitReadWriteUnit1();
        InitInfinityUnit1();
        InitInfinityCopyUnit1();
        InitConst32Unit1();
        InitConst32Unit1Second();
        InitYesUnit2();
        InitNoUnit2();
        InitMaybeUnit2();
        InitNoAccessUnit2();
        InitReadUnit2();
        InitWriteUnit2();
        InitReadWriteUnit2();
        InitInfinityUnit2();
        InitInfinityCopyUnit2();
        InitConst32Unit2();
        InitConst32Unit2Second();
        InitZeroFieldA();
        InitZeroFieldB();
        InitYesUnit3();
        InitNoUnit3();
        InitMaybeUnit3();
        InitNoAccessUnit3();
        InitReadUnit3();
        InitWriteUnit3();
        InitReadWriteUnit3();
        InitInfinityUnit3();
        InitInfinityCopyUnit3();
        InitConst32Unit3();
        InitYesUnit4();
        InitNoUnit4();
        InitMaybeUnit4();
        InitNoAccessUnit4();
        InitReadUnit4();
        InitWriteUnit4();
        InitReadWriteUnit4();
        InitInfinityUnit4();
        InitInfinityCopyUnit4();
        InitConst32Unit4();
        InitYesUnit5();
        InitNoUnit5();
        InitMaybeUnit5();
        InitNoAccessUnit5();
        InitReadUnit5();
        InitWriteUnit5();
        InitReadWriteUnit5();
        InitInfinityUnit5();
        InitInfinityCopyUnit5();
    }
    /// <summary>
    /// The C# entry point: runs main and returns its exit code.
    /// </summary>
    [System.STAThread]
    internal static int Main(string[] args) {
        int exitCode = main(args);
        return exitCode;
    }
}
