/// <summary>
/// The module's globals, its start-up and the program's entry point.
/// </summary>
internal partial class Module1 {
    /// <summary>
    /// Every global declared here and in the next three lines has an Init method of the same name,
    /// which the static constructor calls; none is assigned anywhere else in this file.
    /// </summary>
    internal static vc_attributes.YesNoMaybe YesUnit1, NoUnit1, MaybeUnit1, YesUnit2, NoUnit2, MaybeUnit2, YesUnit3, NoUnit3, MaybeUnit3, YesUnit4, NoUnit4, MaybeUnit4, YesUnit5, NoUnit5, MaybeUnit5;
    internal static vc_attributes.AccessType NoAccessUnit1, ReadUnit1, WriteUnit1, ReadWriteUnit1, NoAccessUnit2, ReadUnit2, WriteUnit2, ReadWriteUnit2, NoAccessUnit3, ReadUnit3, WriteUnit3, ReadWriteUnit3, NoAccessUnit4, ReadUnit4, WriteUnit4, ReadWriteUnit4, NoAccessUnit5, ReadUnit5, WriteUnit5, ReadWriteUnit5;
    internal static double InfinityUnit1, InfinityCopyUnit1, InfinityUnit2, InfinityCopyUnit2, InfinityUnit3, InfinityCopyUnit3, InfinityUnit4, InfinityCopyUnit4, InfinityUnit5, InfinityCopyUnit5;
    /// <summary>
    /// The int globals; ZeroFieldA and ZeroFieldB are set between the Unit2 and the Unit3 groups.
    /// </summary>
    internal static int Const32Unit1, Const32Unit1Second, Const32Unit2, Const32Unit2Second, Const32Unit3, Const32Unit4, ZeroFieldA, ZeroFieldB;
    /// <summary>
    /// Runs every Init* method, as the module's start-up did, so the globals hold their values
    /// before main runs.
    /// </summary>
    static Module1() {
        // The calls run unit by unit, from Unit1 to Unit5, each in the order Yes, No, Maybe, the
        // four access kinds, Infinity, its copy and then its Const32 values; Unit5 has no Const32
        // call. A global with no call here keeps its type's default until other code sets it.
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
        // Main is a member of Module1, so Module1's static constructor has finished before this
        // line runs, and main sees the globals already set. The args leave out the program's own
        // name, and the int returned becomes the process's exit code.
        int exitCode = main(args);
        return exitCode;
    }
}
