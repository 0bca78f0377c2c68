/*
 * Runs one scripted boss level as a state machine. Each GetNextEvent call returns the next dialog
 * line, a timed tile pattern, or null once the closing scene is queued. The nDialogSequence
 * counter walks an opening conversation (0 to 15) and then rests on a value that has no dialog
 * branch, so later calls fall through to gameplay. When the inherited m_bEnnemyLostLifeInRound
 * flag is set and the enemy's life is 7, 5, 3 or 1, the counter jumps to a short interlude
 * starting at 20, 30, 40 or 50. Gameplay draws a random pattern from one of four tiers chosen by
 * remaining life and counts nCountBeforeStrike down to a fixed strike pattern. bIsAttackRound then
 * makes the following call either reset or update the sequence, depending on whether that strike
 * cost the enemy life.
 */
using System;

using UnityEngine;

/// <summary>
/// Relies on inherited LevelController members that this class reads or writes but never declares:
/// ennemyCurrentLife, m_bEnnemyLostLifeInRound, nCountBeforeStrike, levelBoard, ingameGUI and
/// isEnnemyVisible, plus the helpers InitSequence, UpdateSequence and GetRandomItem.
/// </summary>
public class W5L3LevelController : LevelController
{
    /// <summary>
    /// Portrait for opening states 0 and 14 and for the second line of the life-7 interlude, always
    /// placed on the "Left" side. None of the four textures is assigned in this class, so each must
    /// already be set when its dialog state is reached.
    /// </summary>
    public Texture johanTexture;
    /// <summary>
    /// Portrait for opening states 2 and 10 and for the second line of the life-5 interlude, always
    /// on the "Left" side.
    /// </summary>
    public Texture enolaTexture;
    /// <summary>
    /// Portrait for opening states 4 and 9 and for the second line of the life-3 interlude, always
    /// on the "Left" side.
    /// </summary>
    public Texture aldenTexture;
    /// <summary>
    /// Portrait for every enemy line: ten of the sixteen opening lines and the first line of each
    /// of the four interludes, always on the "Right" side.
    /// </summary>
    public Texture ennemyTexture;
    
    /// <summary>
    /// Current dialog state. Values 0 to 15 are the opening, and 20–21, 30–31, 40–41 and 50–51 are
    /// the interludes. The values 16, 22, 32 and 42 match no dialog branch, so while the counter
    /// holds one of them GetNextEvent serves gameplay patterns. The counter only moves by the
    /// increments in the dialog branches and by the life-based jumps.
    /// </summary>
    protected int nDialogSequence = 0;
    
    /// <summary>
    /// Set only when the strike pattern is handed out, and cleared at the start of the next
    /// GetNextEvent call. It therefore marks that the event just played was the strike, so its
    /// outcome is handled exactly once.
    /// </summary>
    protected bool bIsAttackRound = false;
    
    //ROUND PATTERNS
    protected Pattern pattern1_1 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"0_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"3_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"4_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"3_1",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);
    /// <summary>
    /// Tier-one patterns pattern1_1 to pattern1_10 are used only at life 9. Each one holds six eTap
    /// elements half a second apart, from 0.0 to 2.5. Every element takes 1f, false and -1 as its
    /// last three arguments, and every pattern takes 7 as its first Pattern argument. Here "0_4"
    /// occurs twice, at 0.5 and 2.0, just as "3_1" does at 1.0 and 2.5 in pattern1_1, so a key may
    /// recur within one pattern.
    /// </summary>
    protected Pattern pattern1_2 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"3_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"0_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"0_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_0",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);  
    /// <summary>
    /// These six keys reappear in the same order and timing after the extra elements of pattern2_3,
    /// pattern3_3 and pattern4_3. The four tiers differ only in what is added at time 0.0, and the
    /// same holds for every index from 1 to 10.
    /// </summary>
    protected Pattern pattern1_3 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"4_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"0_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"4_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"3_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"3_4",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);
    /// <summary>
    /// Its six keys and times also form the regular part of the strike pattern, which adds only one
    /// flagged element at 1.0.
    /// </summary>
    protected Pattern pattern1_4 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"3_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);  
    /// <summary>
    /// No key repeats here; all six elements target distinct keys. Editing a tier-one pattern does
    /// not change its higher-tier counterparts, because each tier spells out its own element array
    /// in full.
    /// </summary>
    protected Pattern pattern1_5 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"4_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"3_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"4_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);  
    /// <summary>
    /// Sits at index 5 of the life-9 array built in GetNextEvent. The later tiers put pattern2_6,
    /// pattern3_6 and pattern4_6 at that same index, so parallel positions hold parallel content.
    /// </summary>
    protected Pattern pattern1_6 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"3_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_3",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1); 
    /// <summary>
    /// "4_0" appears twice here, at 0.5 and at 2.5, the first and last of the repeated-key cases in
    /// tier one.
    /// </summary>
    protected Pattern pattern1_7 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"0_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"3_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"1_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"3_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);
    /// <summary>
    /// The speed factor is passed to LevelPatternEvent next to this Pattern object rather than
    /// baked into its element times, so one pattern instance serves every speed setting.
    /// </summary>
    protected Pattern pattern1_8 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"3_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);
    /// <summary>
    /// Six distinct keys; its opening key "1_3" is the same as the first fixed key of strike's
    /// neighbour pattern1_4 at 0.5, showing that keys are shared freely between entries.
    /// </summary>
    protected Pattern pattern1_9 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"1_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"3_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"4_1",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);  
    /// <summary>
    /// Last entry of the life-9 array (index 9). "1_1" appears twice here, at 1.0 and 2.0.
    /// </summary>
    protected Pattern pattern1_10 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"4_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_0",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);                          
    /// <summary>
    /// Tier-two patterns are used at life 8 and 7. Each copies the matching tier-one element list
    /// and puts one more eTap element first, also at 0.0 but with 4f instead of 1f as the fourth
    /// argument. Here that extra key is "2_2", and it starts at the same moment as "0_1".
    /// </summary>
    protected Pattern pattern2_1 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"2_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"0_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"3_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"4_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"3_1",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);
    /// <summary>
    /// The extra 4f element is "0_2". It shares time 0.0 with the tier-one opener "3_0".
    /// </summary>
    protected Pattern pattern2_2 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"0_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"3_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"0_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"0_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_0",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);  
    /// <summary>
    /// The extra key is "4_2", which pattern2_5 uses as well.
    /// </summary>
    protected Pattern pattern2_3 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"4_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"4_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"0_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"4_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"3_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"3_4",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);
    /// <summary>
    /// The extra key is "2_3", the most used extra in this tier: pattern2_7 and pattern2_10 have it
    /// too.
    /// </summary>
    protected Pattern pattern2_4 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"2_3",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"3_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);  
    /// <summary>
    /// Same extra "4_2" as pattern2_3, in front of the pattern1_5 sequence.
    /// </summary>
    protected Pattern pattern2_5 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"4_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"4_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"3_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"4_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);  
    /// <summary>
    /// Extra "0_2", as in pattern2_2, in front of the pattern1_6 sequence.
    /// </summary>
    protected Pattern pattern2_6 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"0_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"3_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_3",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1); 
    /// <summary>
    /// Extra "2_3" again, followed by the pattern1_7 elements with their repeated "4_0".
    /// </summary>
    protected Pattern pattern2_7 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"2_3",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"0_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"3_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"1_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"3_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);
    /// <summary>
    /// Extra "3_2", followed by the pattern1_8 elements.
    /// </summary>
    protected Pattern pattern2_8 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"3_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"3_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);
    /// <summary>
    /// Extra "1_2", followed by the pattern1_9 elements.
    /// </summary>
    protected Pattern pattern2_9 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"1_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"1_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"3_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"4_1",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);  
    /// <summary>
    /// Extra "2_3" for the third time in this tier. The copied pattern1_10 list still repeats
    /// "1_1".
    /// </summary>
    protected Pattern pattern2_10 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"2_3",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"4_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_0",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);                                  
    /// <summary>
    /// Tier-three patterns are used at life 6 and 5. They put two 4f eTap elements at 0.0 ahead of
    /// the same six tier-one elements, so three elements start together. Here the pair is "0_2" and
    /// "2_1".
    /// </summary>
    protected Pattern pattern3_1 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"0_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"2_1",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"0_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"3_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"4_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"3_1",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);
    /// <summary>
    /// Pair "2_3" and "1_2" ahead of the pattern1_2 list.
    /// </summary>
    protected Pattern pattern3_2 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"2_3",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"1_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"3_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"0_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"0_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_0",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);  
    /// <summary>
    /// Pair "1_2" and "3_2" ahead of the pattern1_3 list.
    /// </summary>
    protected Pattern pattern3_3 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"1_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"3_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"4_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"0_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"4_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"3_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"3_4",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);
    /// <summary>
    /// Pair "2_1" and "2_3" ahead of the pattern1_4 list.
    /// </summary>
    protected Pattern pattern3_4 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"2_1",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"2_3",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"3_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);  
    /// <summary>
    /// Pair "2_0" and "2_3"; "2_3" is the second key of this pair, unlike in pattern3_2.
    /// </summary>
    protected Pattern pattern3_5 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"2_0",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"2_3",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"4_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"3_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"4_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);  
    /// <summary>
    /// Same pair as pattern3_1, "0_2" and "2_1", this time ahead of the pattern1_6 list.
    /// </summary>
    protected Pattern pattern3_6 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"0_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"2_1",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"3_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_3",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1); 
    /// <summary>
    /// Pair "2_4" and "0_2" ahead of the pattern1_7 list.
    /// </summary>
    protected Pattern pattern3_7 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"2_4",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"0_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"0_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"3_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"1_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"3_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);
    /// <summary>
    /// Pair "3_2" and "2_3" ahead of the pattern1_8 list.
    /// </summary>
    protected Pattern pattern3_8 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"3_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"2_3",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"3_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);
    /// <summary>
    /// Pair "0_2" and "0_4" ahead of the pattern1_9 list.
    /// </summary>
    protected Pattern pattern3_9 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"0_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"0_4",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"1_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"3_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"4_1",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);  
    /// <summary>
    /// Pair "4_2" and "1_2" ahead of the pattern1_10 list, which closes the tier.
    /// </summary>
    protected Pattern pattern3_10 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"4_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"1_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"4_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_0",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);                         
    /// <summary>
    /// Tier-four patterns are used for every life from 4 down to 1. Each keeps one 4f eTap extra
    /// and adds a second 4f element, always on "2_2", whose type is eToLeft, eToRight, eToUp or
    /// eToDown instead of eTap. Here it is eToLeft, paired with the eTap extra "2_1".
    /// </summary>
    protected Pattern pattern4_1 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"2_1",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"2_2",TileBehavior.TileTypes.eToLeft,4f,false,-1),
                                       new TilePatternElement(0.0f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"0_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"3_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"4_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"3_1",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);
    /// <summary>
    /// eToRight on "2_2", paired with "1_2"; only this pattern and pattern4_9 use eToRight.
    /// </summary>
    protected Pattern pattern4_2 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"1_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"2_2",TileBehavior.TileTypes.eToRight,4f,false,-1),
                                       new TilePatternElement(0.0f,"3_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"0_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"0_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_0",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);  
    /// <summary>
    /// eToLeft on "2_2", paired with "3_2".
    /// </summary>
    protected Pattern pattern4_3 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"3_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"2_2",TileBehavior.TileTypes.eToLeft,4f,false,-1),
                                       new TilePatternElement(0.0f,"4_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"0_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"4_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"3_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"3_4",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);
    /// <summary>
    /// eToDown on "2_2", paired with "2_1"; pattern4_8 is the only other eToDown.
    /// </summary>
    protected Pattern pattern4_4 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"2_1",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"2_2",TileBehavior.TileTypes.eToDown,4f,false,-1),
                                       new TilePatternElement(0.0f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"3_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);  
    /// <summary>
    /// eToLeft on "2_2", paired with "2_0".
    /// </summary>
    protected Pattern pattern4_5 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"2_0",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"2_2",TileBehavior.TileTypes.eToLeft,4f,false,-1),
                                       new TilePatternElement(0.0f,"4_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"3_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"4_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);  
    /// <summary>
    /// eToUp on "2_2", paired with "0_2"; this is the only eToUp in the tier.
    /// </summary>
    protected Pattern pattern4_6 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"0_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"2_2",TileBehavior.TileTypes.eToUp,4f,false,-1),
                                       new TilePatternElement(0.0f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"3_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_3",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1); 
    /// <summary>
    /// eToLeft on "2_2", paired with "2_4".
    /// </summary>
    protected Pattern pattern4_7 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"2_4",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"2_2",TileBehavior.TileTypes.eToLeft,4f,false,-1),
                                       new TilePatternElement(0.0f,"0_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"3_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"1_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"3_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);
    /// <summary>
    /// eToDown on "2_2", paired with "3_2".
    /// </summary>
    protected Pattern pattern4_8 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"3_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"2_2",TileBehavior.TileTypes.eToDown,4f,false,-1),
                                       new TilePatternElement(0.0f,"3_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);
    /// <summary>
    /// eToRight on "2_2", paired with "0_4".
    /// </summary>
    protected Pattern pattern4_9 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"0_4",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"2_2",TileBehavior.TileTypes.eToRight,4f,false,-1),
                                       new TilePatternElement(0.0f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"1_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"3_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"4_1",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);  
    /// <summary>
    /// eToLeft on "2_2", paired with "1_2". That makes five of the ten tier-four patterns eToLeft,
    /// so a random draw lands on that type half the time.
    /// </summary>
    protected Pattern pattern4_10 = new Pattern(7f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"1_2",TileBehavior.TileTypes.eTap,4f,false,-1),
                                       new TilePatternElement(0.0f,"2_2",TileBehavior.TileTypes.eToLeft,4f,false,-1),
                                       new TilePatternElement(0.0f,"4_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_0",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);  
    /// <summary>
    /// Returned only when nCountBeforeStrike is 0, never through GetRandomItem. Its first Pattern
    /// argument is 3.0 rather than 7. Besides the six pattern1_4 elements, it has one more "2_2"
    /// element at 1.0, the only element in this class whose fifth argument is true. That element
    /// shares its start time with "3_4".
    /// </summary>
    protected Pattern strike = new Pattern(3.0f, new PatternElement[]{
                                       new TilePatternElement(0.0f,"1_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(0.5f,"1_3",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"3_4",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(1.0f,"2_2",TileBehavior.TileTypes.eTap,1f,true,-1),
                                       new TilePatternElement(1.5f,"4_0",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.0f,"1_1",TileBehavior.TileTypes.eTap,1f,false,-1),
                                       new TilePatternElement(2.5f,"0_1",TileBehavior.TileTypes.eTap,1f,false,-1)}, -1);
    
    /// <summary>
    /// Builds the next event for the level. The steps run in a fixed order: strike follow-up, then
    /// the life-based dialog jump, then dispatch on nDialogSequence. So a strike that cost the
    /// enemy life both calls InitSequence and opens the matching interlude in the same call.
    /// </summary>
    public override LevelEvent GetNextEvent()
    {
        // True only right after the strike pattern was handed out.
        if(bIsAttackRound)
        {
            // The strike did not cost the enemy life. Because UnityEngine.Random.Range with int
            // arguments excludes its upper bound, it yields 0 or 1, so UpdateSequence receives 2
            // or 3.
            if(!m_bEnnemyLostLifeInRound)
            {
                UpdateSequence(2 + UnityEngine.Random.Range(0,2));
                // Cleared in both branches so the next call does not handle the same strike again.
                bIsAttackRound = false;
            }
            else
            {
                // The enemy lost life, so InitSequence gets the same 10 used at dialog state 0.
                InitSequence(10);
                bIsAttackRound = false;
            }
        }

        
        // Maps remaining life to an interlude start: 7 gives 20, 5 gives 30, 3 gives 40 and 1
        // gives 50. Any other life value, such as 8 or 6, leaves nDialogSequence unchanged, so the
        // call goes on to patterns. The four ifs are independent, but at most one can match a
        // given life.
        if(m_bEnnemyLostLifeInRound)
        {
            if(ennemyCurrentLife == 7)
            {
                nDialogSequence = 20;
            }
            if(ennemyCurrentLife == 5)
            {
                nDialogSequence = 30;
            }
            if(ennemyCurrentLife == 3)
            {
                nDialogSequence = 40;
            }
            if(ennemyCurrentLife == 1)
            {
                // Life 1 opens the last interlude, whose second step queues the closing cutscene
                // instead of a dialog line.
                nDialogSequence = 50;
            }
        }
        
        // State 0 is the start of the level. Besides returning the first line, it calls
        // InitSequence(10), makes the enemy visible and starts the first board animation, each
        // only once because the counter moves on.
        if(nDialogSequence == 0)
        {
            InitSequence(10);
            isEnnemyVisible = true;
            levelBoard.PlayAnimation("Anim_Board_W5L3_1",UnityEngine.AnimationPlayMode.Mix);
            nDialogSequence++;
            // Every dialog branch increments the counter before returning, so the next call shows
            // the next line. The third argument names the portrait side.
            return new LevelDialogEvent(johanTexture,  CaptionsProvider.Current.Dialog_W5_L3_1_1, "Left");
        }
        else if(nDialogSequence == 1)
        {
            nDialogSequence++;
            // Enemy lines always pair ennemyTexture with "Right"; ally lines pair their own
            // texture with "Left".
            return new LevelDialogEvent(ennemyTexture,  CaptionsProvider.Current.Dialog_W5_L3_1_2, "Right");
        }
        else if(nDialogSequence == 2)
        {
            nDialogSequence++;
            return new LevelDialogEvent(enolaTexture,  CaptionsProvider.Current.Dialog_W5_L3_1_3, "Left");
        }
        else if(nDialogSequence == 3)
        {
            nDialogSequence++;
            return new LevelDialogEvent(ennemyTexture,  CaptionsProvider.Current.Dialog_W5_L3_1_4, "Right");
        }
        else if(nDialogSequence == 4)
        {
            nDialogSequence++;
            return new LevelDialogEvent(aldenTexture,  CaptionsProvider.Current.Dialog_W5_L3_1_5, "Left");
        }
        else if(nDialogSequence == 5)
        {
            nDialogSequence++;
            return new LevelDialogEvent(ennemyTexture,  CaptionsProvider.Current.Dialog_W5_L3_1_6, "Right");
        }
        else if(nDialogSequence == 6)
        {
            nDialogSequence++;
            // States 5 to 8 are four enemy lines in a row, each returned as a separate event.
            return new LevelDialogEvent(ennemyTexture,  CaptionsProvider.Current.Dialog_W5_L3_1_7, "Right");
        }
        else if(nDialogSequence == 7)
        {
            nDialogSequence++;
            return new LevelDialogEvent(ennemyTexture,  CaptionsProvider.Current.Dialog_W5_L3_1_8, "Right");
        }
        else if(nDialogSequence == 8)
        {
           nDialogSequence++;
           return new LevelDialogEvent(ennemyTexture,  CaptionsProvider.Current.Dialog_W5_L3_1_9, "Right");     
        }
        else if(nDialogSequence == 9)
        {
            nDialogSequence++;
            // States 9 and 10 give two ally lines back to back before the enemy speaks again.
            return new LevelDialogEvent(aldenTexture,  CaptionsProvider.Current.Dialog_W5_L3_1_10, "Left");
        }
        else if(nDialogSequence == 10)
        {
            nDialogSequence++;
            return new LevelDialogEvent(enolaTexture,  CaptionsProvider.Current.Dialog_W5_L3_1_11, "Left");
        }   
        else if(nDialogSequence == 11)
        {
            nDialogSequence++;
            return new LevelDialogEvent(ennemyTexture,  CaptionsProvider.Current.Dialog_W5_L3_1_12, "Right");
        }
        else if(nDialogSequence == 12)
        {
            nDialogSequence++;
            return new LevelDialogEvent(ennemyTexture,  CaptionsProvider.Current.Dialog_W5_L3_1_13, "Right");
        }
        else if(nDialogSequence == 13)
        {
            nDialogSequence++;
            // State 13 is the third enemy line in a row, after states 11 and 12.
            return new LevelDialogEvent(ennemyTexture,  CaptionsProvider.Current.Dialog_W5_L3_1_14, "Right");
        }
        else if(nDialogSequence == 14)
        {
            nDialogSequence++;
            // Last ally line of the opening.
            return new LevelDialogEvent(johanTexture,  CaptionsProvider.Current.Dialog_W5_L3_1_15, "Left");
        }
        else if(nDialogSequence == 15)
        {
            nDialogSequence++;
            // State 15 is the last opening line. The counter then holds 16, which no branch
            // matches, so later calls reach the gameplay branch until a life jump moves the
            // counter.
            return new LevelDialogEvent(ennemyTexture,  CaptionsProvider.Current.Dialog_W5_L3_1_16, "Right");
        }
        else if(nDialogSequence == 20)
        {
            // The first step of each interlude starts its own board animation, numbered 2 to 5 for
            // the 20, 30, 40 and 50 blocks.
            levelBoard.PlayAnimation("Anim_Board_W5L3_2",UnityEngine.AnimationPlayMode.Mix);
            nDialogSequence++;
            return new LevelDialogEvent(ennemyTexture,  CaptionsProvider.Current.Dialog_W5_L3_2_1, "Right");
        }
        else if(nDialogSequence == 21)
        {
            nDialogSequence++;
            // After this line the counter holds 22, another value with no branch, so gameplay
            // resumes on the next call.
            return new LevelDialogEvent(johanTexture,  CaptionsProvider.Current.Dialog_W5_L3_2_2, "Left");
        } 
        else if(nDialogSequence == 30)
        {
            // Life-5 interlude, third board animation.
            levelBoard.PlayAnimation("Anim_Board_W5L3_3",UnityEngine.AnimationPlayMode.Mix);
            nDialogSequence++;
            return new LevelDialogEvent(ennemyTexture,  CaptionsProvider.Current.Dialog_W5_L3_3_1, "Right");
        }
        else if(nDialogSequence == 31)
        {
            nDialogSequence++;
            // Leaves the counter at 32, which falls through to patterns.
            return new LevelDialogEvent(enolaTexture,  CaptionsProvider.Current.Dialog_W5_L3_3_2, "Left");
        } 
        else if(nDialogSequence == 40)
        {
            // Life-3 interlude, fourth board animation.
            levelBoard.PlayAnimation("Anim_Board_W5L3_4",UnityEngine.AnimationPlayMode.Mix);
            nDialogSequence++;
            return new LevelDialogEvent(ennemyTexture,  CaptionsProvider.Current.Dialog_W5_L3_4_1, "Right");
        }
        else if(nDialogSequence == 41)
        {
            nDialogSequence++;
            // Leaves the counter at 42, which falls through to patterns.
            return new LevelDialogEvent(aldenTexture,  CaptionsProvider.Current.Dialog_W5_L3_4_2, "Left");
        } 
        else if(nDialogSequence == 50)
        {
            // Life-1 interlude, fifth board animation. Its single enemy line is followed by state
            // 51 instead of a reply.
            levelBoard.PlayAnimation("Anim_Board_W5L3_5",UnityEngine.AnimationPlayMode.Mix);
            nDialogSequence++;
            return new LevelDialogEvent(ennemyTexture,  CaptionsProvider.Current.Dialog_W5_L3_5, "Right");
        }
        else if(nDialogSequence == 51)
        {
            // State 51 never increments the counter, so every later call lands here again,
            // registers the same final action and returns null. The action stores "Cutscene_W5_L4"
            // under the PlayerPrefs key "NextLevel", saves it, then loads that scene with
            // Application.LoadLevel.
            ingameGUI.SetFinalAction( () => {
                PlayerPrefs.SetString("NextLevel", "Cutscene_W5_L4");
                PlayerPrefs.Save();
                Application.LoadLevel("Cutscene_W5_L4");
            });
            // null instead of an event; this is the only path in the method that returns no event
            // object.
            return null;
        }     
        else
        {
            // Speed factor by remaining life: 8 and up gives 1.0, 5 to 7 gives 0.9, and 4 and
            // below gives 0.8. For example, life 8 and life 7 both draw tier-two patterns but pass
            // 1.0 and 0.9, so the same pattern can arrive with two factors.
            float fSpeedFactor = 1.0f;
            
            if(ennemyCurrentLife <= 4)
                fSpeedFactor = 0.8f;
            else if(ennemyCurrentLife < 8)
                fSpeedFactor = 0.9f;
            
            // Once the inherited countdown has reached 0, the strike is served instead of a random
            // pattern, and bIsAttackRound arms the follow-up for the next call. nCountBeforeStrike
            // is not decremented on this path.
            if(nCountBeforeStrike == 0)
            {
                bIsAttackRound = true;
                return new LevelPatternEvent(levelBoard,strike,fSpeedFactor);
            }
            
            // Life selects the tier: 9 gives tier one, 8–7 tier two, 6–5 tier three, and 4 down to
            // 1 tier four. The array is built anew on each call from the shared Pattern fields.
            Pattern[] arrPatterns = null;
            if(ennemyCurrentLife == 9)
            {         
                arrPatterns = new Pattern[10]{pattern1_1,pattern1_2,pattern1_3,pattern1_4,pattern1_5,pattern1_6,pattern1_7,pattern1_8,pattern1_9,pattern1_10};
            }
            else if(ennemyCurrentLife == 8 || ennemyCurrentLife == 7)
            {         
                arrPatterns = new Pattern[10]{pattern2_1,pattern2_2,pattern2_3,pattern2_4,pattern2_5,pattern2_6,pattern2_7,pattern2_8,pattern2_9,pattern2_10};
            }
            else if(ennemyCurrentLife == 6 || ennemyCurrentLife == 5)
            {         
                arrPatterns = new Pattern[10]{pattern3_1,pattern3_2,pattern3_3,pattern3_4,pattern3_5,pattern3_6,pattern3_7,pattern3_8,pattern3_9,pattern3_10};
            }
            else if(ennemyCurrentLife == 4 || ennemyCurrentLife == 3)
            {         
                arrPatterns = new Pattern[10]{pattern4_1,pattern4_2,pattern4_3,pattern4_4,pattern4_5,pattern4_6,pattern4_7,pattern4_8,pattern4_9,pattern4_10};
            }
            else if(ennemyCurrentLife == 2 || ennemyCurrentLife == 1)
            {         
                // Life 2 and 1 reuse the tier-four list, since there is no fifth tier.
                arrPatterns = new Pattern[10]{pattern4_1,pattern4_2,pattern4_3,pattern4_4,pattern4_5,pattern4_6,pattern4_7,pattern4_8,pattern4_9,pattern4_10};
            }
            
            // Decrementing here means a count of 3, for example, yields three random patterns (3
            // to 2, 2 to 1, 1 to 0) and then the strike on the fourth gameplay call.
            nCountBeforeStrike--;
            // GetRandomItem receives the ten-element tier array, and the factor computed above
            // goes with the chosen pattern.
            return new LevelPatternEvent(levelBoard,GetRandomItem(arrPatterns),fSpeedFactor);
        }  
    }
}
