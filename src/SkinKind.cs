/// <summary>
/// Holds skin identifiers as string constants, so callers store and compare plain strings. Each
/// value matches its constant name except the three JuiceFruitPop constants, whose stored strings
/// spell JuiceFuitPop, so saved or compared data must use that spelling.
/// </summary>
public static class SkinKind {
   public const string None = "None";
   public const string JuiceFruitPop = "JuiceFuitPop";
   public const string JuiceFruitPopKorean = "JuiceFuitPopKorean";
   public const string JuiceFruitPop2 = "JuiceFuitPop2";
   public const string ClashOfDiamonds = "ClashOfDiamonds";
   public const string HarvestHero = "HarvestHero";
   public const string BakerMatch3 = "BakerMatch3";
   public const string CurseOfThePharaoh = "CurseOfThePharaoh";
   public const string WizardsAndPotions = "WizardsAndPotions";
   public const string GoldMiner = "GoldMiner";
   public const string Halloween = "Halloween";
   public const string GodsOfEgypt = "GodsOfEgypt";
   public const string SweetAliens = "SweetAliens";
}
