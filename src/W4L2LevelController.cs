/*
 * Drives one level as a state machine through repeated GetNextEvent calls, each returning one
 * dialog event, one tile-pattern event on levelBoard, or null. nDialogSequence picks scripted
 * dialog: an intro at the start, interjections when enemy life reaches 4 and 2, and an ending at 0
 * that stores the scene change to the next cutscene. Between dialogs it draws a random pattern
 * from a pool chosen by enemy life and decrements nCountBeforeStrike, sending the fixed strike
 * pattern when that counter is exactly zero. bIsAttackRound carries over from a strike to the next
 * call, which resets the sequence with UpdateSequence or InitSequence depending on whether the
 * enemy lost life. The speed factor passed with every pattern rises as enemy life falls.
 */
using System;
using UnityEngine;

public class W4L2LevelController : LevelController {

  /// <summary>
  /// Portraits for the dialog events, assigned on the component because Unity shows public fields
  /// in the inspector. Which portrait goes with which line is fixed in GetNextEvent: johan, enola
  /// and alden always speak from "Left", and ennemyTexture is used once, from "Right".
  /// </summary>
  public Texture johanTexture;
  public Texture enolaTexture;
  public Texture aldenTexture;
  public Texture ennemyTexture;

  /// <summary>
  /// Dialog cursor. States 0 to 6 are the intro, and each call returns one line and steps by one; 7
  /// matches no branch, so play continues with patterns. 10, 20 and 30 are entry points set from
  /// enemy life. 10 and 20 each show one line and move on to 11 and 21, which fall through to
  /// patterns, while 30 to 32 run the ending. A new interjection needs its own unused number and
  /// its own branch.
  /// </summary>
  protected int nDialogSequence = 0;

  /// <summary>
  /// Set when a strike is returned and read on the very next call to choose how to restart the
  /// sequence. It is cleared in both outcomes there, so the reset happens once per strike.
  /// </summary>
  protected bool bIsAttackRound = false;

  /// <summary>
  /// Set 1 is used while enemy life is 6 or 5. Each pattern passes 4.0f to Pattern and holds five
  /// taps half a second apart (0.0 to 2.0), with 1f as the fourth argument; the last argument of
  /// each element and of each pattern is 0 or 1 in this set. Keys are "a_b" with both parts from 0
  /// to 4. Patterns 1_1 to 1_5 step the first part 0 to 4 with the second fixed, e.g. 1_3 runs
  /// "0_2", "1_2" to "4_2".
  /// </summary>
  protected Pattern pattern1_1 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "0_0", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "1_0", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.0f, "2_0", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.5f, "3_0", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(2.0f, "4_0", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 0);
  protected Pattern pattern1_2 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "0_1", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "1_1", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.0f, "2_1", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.5f, "3_1", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "4_1", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 1);
  protected Pattern pattern1_3 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "0_2", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(0.5f, "1_2", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.0f, "2_2", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.5f, "3_2", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(2.0f, "4_2", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 1);
  protected Pattern pattern1_4 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "0_3", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "1_3", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.0f, "2_3", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.5f, "3_3", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "4_3", TileBehavior.TileTypes.eTap, 1f, false, 1), }, 0);
  protected Pattern pattern1_5 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "0_4", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(0.5f, "1_4", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.0f, "2_4", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.5f, "3_4", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "4_4", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 0);


  /// <summary>
  /// Patterns 1_6 to 1_10 walk the same key lines as 1_1 to 1_5 but run the first part from 4 down
  /// to 0.
  /// </summary>
  protected Pattern pattern1_6 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "4_0", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "3_0", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.0f, "2_0", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.5f, "1_0", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(2.0f, "0_0", TileBehavior.TileTypes.eTap, 1f, false, 1), }, 1);
  protected Pattern pattern1_7 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "4_1", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "3_1", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.0f, "2_1", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.5f, "1_1", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(2.0f, "0_1", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 0);
  protected Pattern pattern1_8 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "4_2", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "3_2", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.0f, "2_2", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.5f, "1_2", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "0_2", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 1);
  protected Pattern pattern1_9 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "4_3", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(0.5f, "3_3", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.0f, "2_3", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.5f, "1_3", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(2.0f, "0_3", TileBehavior.TileTypes.eTap, 1f, false, 1), }, 1);
  protected Pattern pattern1_10 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "4_4", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "3_4", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.0f, "2_4", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.5f, "1_4", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "0_4", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 0);


  /// <summary>
  /// Patterns 1_11 to 1_15 fix the first part and step the second from 0 to 4, e.g. 1_13 runs
  /// "2_0", "2_1" to "2_4".
  /// </summary>
  protected Pattern pattern1_11 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "0_0", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(0.5f, "0_1", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.0f, "0_2", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.5f, "0_3", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(2.0f, "0_4", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 0);
  protected Pattern pattern1_12 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "1_0", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "1_1", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.0f, "1_2", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.5f, "1_3", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "1_4", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 1);
  protected Pattern pattern1_13 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "2_0", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "2_1", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.0f, "2_2", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.5f, "2_3", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "2_4", TileBehavior.TileTypes.eTap, 1f, false, 1), }, 0);
  protected Pattern pattern1_14 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "3_0", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "3_1", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.0f, "3_2", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.5f, "3_3", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(2.0f, "3_4", TileBehavior.TileTypes.eTap, 1f, false, 1), }, 1);
  protected Pattern pattern1_15 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "4_0", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(0.5f, "4_1", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.0f, "4_2", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.5f, "4_3", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(2.0f, "4_4", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 1);


  /// <summary>
  /// Patterns 1_16 to 1_20 walk the same lines as 1_11 to 1_15 with the second part running from 4
  /// down to 0.
  /// </summary>
  protected Pattern pattern1_16 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "0_4", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "0_3", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.0f, "0_2", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.5f, "0_1", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "0_0", TileBehavior.TileTypes.eTap, 1f, false, 1), }, 0);
  protected Pattern pattern1_17 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "1_4", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "1_3", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.0f, "1_2", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.5f, "1_1", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(2.0f, "1_0", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 1);
  protected Pattern pattern1_18 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "2_4", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "2_3", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.0f, "2_2", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.5f, "2_1", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "2_0", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 1);
  protected Pattern pattern1_19 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "3_4", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(0.5f, "3_3", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.0f, "3_2", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.5f, "3_1", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "3_0", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 0);
  protected Pattern pattern1_20 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "4_4", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "4_3", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.0f, "4_2", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.5f, "4_1", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(2.0f, "4_0", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 1);


  /// <summary>
  /// Set 2 is used alone while life is 4 or 3 and is also part of the pool at lower life. It has
  /// the same four sweep groups of five and the same timing as set 1, but the last argument of each
  /// element and of each pattern ranges over 0, 1 and 2 instead of 0 and 1.
  /// </summary>
  protected Pattern pattern2_1 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "0_0", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(0.5f, "1_0", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(1.0f, "2_0", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.5f, "3_0", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(2.0f, "4_0", TileBehavior.TileTypes.eTap, 1f, false, 2), }, 0);
  protected Pattern pattern2_2 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "0_1", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(0.5f, "1_1", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.0f, "2_1", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.5f, "3_1", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "4_1", TileBehavior.TileTypes.eTap, 1f, false, 2), }, 2);
  protected Pattern pattern2_3 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "0_2", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "1_2", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(1.0f, "2_2", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.5f, "3_2", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(2.0f, "4_2", TileBehavior.TileTypes.eTap, 1f, false, 1), }, 2);
  protected Pattern pattern2_4 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "0_3", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(0.5f, "1_3", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(1.0f, "2_3", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.5f, "3_3", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(2.0f, "4_3", TileBehavior.TileTypes.eTap, 1f, false, 1), }, 0);
  protected Pattern pattern2_5 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "0_4", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(0.5f, "1_4", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(1.0f, "2_4", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(1.5f, "3_4", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "4_4", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 1);


  /// <summary>
  /// These are the reverse sweeps of 2_1 to 2_5: the first part runs from 4 down to 0.
  /// </summary>
  protected Pattern pattern2_6 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "4_0", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(0.5f, "3_0", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.0f, "2_0", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(1.5f, "1_0", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "0_0", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 1);
  protected Pattern pattern2_7 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "4_1", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(0.5f, "3_1", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.0f, "2_1", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(1.5f, "1_1", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(2.0f, "0_1", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 2);
  protected Pattern pattern2_8 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "4_2", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "3_2", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.0f, "2_2", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(1.5f, "1_2", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "0_2", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 1);
  protected Pattern pattern2_9 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "4_3", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "3_3", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(1.0f, "2_3", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.5f, "1_3", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(2.0f, "0_3", TileBehavior.TileTypes.eTap, 1f, false, 2), }, 2);
  protected Pattern pattern2_10 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "4_4", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(0.5f, "3_4", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.0f, "2_4", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.5f, "1_4", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "0_4", TileBehavior.TileTypes.eTap, 1f, false, 1), }, 0);


  /// <summary>
  /// The first part is fixed and the second runs from 0 to 4, as in 1_11 to 1_15.
  /// </summary>
  protected Pattern pattern2_11 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "0_0", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "0_1", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.0f, "0_2", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(1.5f, "0_3", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(2.0f, "0_4", TileBehavior.TileTypes.eTap, 1f, false, 1), }, 1);
  protected Pattern pattern2_12 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "1_0", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(0.5f, "1_1", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.0f, "1_2", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(1.5f, "1_3", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(2.0f, "1_4", TileBehavior.TileTypes.eTap, 1f, false, 1), }, 0);
  protected Pattern pattern2_13 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "2_0", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(0.5f, "2_1", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(1.0f, "2_2", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.5f, "2_3", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "2_4", TileBehavior.TileTypes.eTap, 1f, false, 2), }, 1);
  protected Pattern pattern2_14 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "3_0", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(0.5f, "3_1", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.0f, "3_2", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.5f, "3_3", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "3_4", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 2);
  protected Pattern pattern2_15 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "4_0", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "4_1", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(1.0f, "4_2", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.5f, "4_3", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "4_4", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 1);


  /// <summary>
  /// The first part is fixed and the second runs from 4 down to 0, as in 1_16 to 1_20.
  /// </summary>
  protected Pattern pattern2_16 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "0_4", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(0.5f, "0_3", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.0f, "0_2", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.5f, "0_1", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "0_0", TileBehavior.TileTypes.eTap, 1f, false, 2), }, 0);
  protected Pattern pattern2_17 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "1_4", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "1_3", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.0f, "1_2", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(1.5f, "1_1", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(2.0f, "1_0", TileBehavior.TileTypes.eTap, 1f, false, 0), }, 1);
  protected Pattern pattern2_18 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "2_4", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "2_3", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(1.0f, "2_2", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.5f, "2_1", TileBehavior.TileTypes.eTap, 1f, false, 1), new TilePatternElement(2.0f, "2_0", TileBehavior.TileTypes.eTap, 1f, false, 2), }, 2);
  protected Pattern pattern2_19 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "3_4", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(0.5f, "3_3", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.0f, "3_2", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(1.5f, "3_1", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(2.0f, "3_0", TileBehavior.TileTypes.eTap, 1f, false, 1), }, 0);
  protected Pattern pattern2_20 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "4_4", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(0.5f, "4_3", TileBehavior.TileTypes.eTap, 1f, false, 0), new TilePatternElement(1.0f, "4_2", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(1.5f, "4_1", TileBehavior.TileTypes.eTap, 1f, false, 2), new TilePatternElement(2.0f, "4_0", TileBehavior.TileTypes.eTap, 1f, false, 1), }, 1);



  /// <summary>
  /// Set 3 is added to the pool only when life is outside 3 to 6, which covers 2 and 1. Each
  /// pattern has ten elements: two five-tap sweeps that share the offsets 0.0 to 2.0, so two keys
  /// are scheduled at every offset. For example, 3_1 pairs "0_0" with "4_4" at 0.0 and ends with
  /// "4_0" and "0_4" at 2.0. The fourth argument is 1.5f here instead of 1f.
  /// </summary>
  protected Pattern pattern3_1 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(0.5f, "1_0", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(1.0f, "2_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(1.5f, "3_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(2.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(0.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(0.5f, "3_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(1.0f, "2_4", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(1.5f, "1_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(2.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1), }, 1);
  protected Pattern pattern3_2 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "0_1", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(0.5f, "1_1", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(1.0f, "2_1", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(1.5f, "3_1", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(2.0f, "4_1", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(0.0f, "4_3", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(0.5f, "3_3", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(1.0f, "2_3", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(1.5f, "1_3", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(2.0f, "0_3", TileBehavior.TileTypes.eTap, 1.5f, false, 1), }, 2);
  protected Pattern pattern3_3 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "4_1", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(0.5f, "3_1", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(1.0f, "2_1", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(1.5f, "1_1", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(2.0f, "0_1", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(0.0f, "0_3", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(0.5f, "1_3", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(1.0f, "2_3", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(1.5f, "3_3", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(2.0f, "4_3", TileBehavior.TileTypes.eTap, 1.5f, false, 0), }, 0);
  protected Pattern pattern3_4 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(0.5f, "3_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(1.0f, "2_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(1.5f, "1_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(2.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(0.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(0.5f, "1_4", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(1.0f, "2_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(1.5f, "3_4", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(2.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1), }, 2);
  protected Pattern pattern3_5 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(0.5f, "0_1", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(1.0f, "0_2", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(1.5f, "0_3", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(2.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(0.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(0.5f, "4_3", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(1.0f, "4_2", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(1.5f, "4_1", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(2.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 2), }, 1);
  protected Pattern pattern3_6 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "1_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(0.5f, "1_1", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(1.0f, "1_2", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(1.5f, "1_3", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(2.0f, "1_4", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(0.0f, "3_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(0.5f, "3_3", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(1.0f, "3_2", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(1.5f, "3_1", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(2.0f, "3_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0), }, 0);
  protected Pattern pattern3_7 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "1_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(0.5f, "1_3", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(1.0f, "1_2", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(1.5f, "1_1", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(2.0f, "1_0", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(0.0f, "3_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(0.5f, "3_1", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(1.0f, "3_2", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(1.5f, "3_3", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(2.0f, "3_4", TileBehavior.TileTypes.eTap, 1.5f, false, 2), }, 1);
  protected Pattern pattern3_8 = new Pattern(4.0f, new[] { new TilePatternElement(0.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(0.5f, "0_3", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(1.0f, "0_2", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(1.5f, "0_1", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(2.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(0.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(0.5f, "4_1", TileBehavior.TileTypes.eTap, 1.5f, false, 2), new TilePatternElement(1.0f, "4_2", TileBehavior.TileTypes.eTap, 1.5f, false, 0), new TilePatternElement(1.5f, "4_3", TileBehavior.TileTypes.eTap, 1.5f, false, 1), new TilePatternElement(2.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1), }, 2);


  /// <summary>
  /// This is the only pattern with the bool argument true and with -1 as the last argument of each
  /// element and of the pattern itself. It passes 3.0f instead of 4.0f, and it places four taps at
  /// offset 0.0 on the corner keys "0_0", "4_0", "0_4" and "4_4", with 2.0f as the fourth argument.
  /// </summary>
  protected Pattern strike = new Pattern(3.0f, new[] { new TilePatternElement(0.0f, "0_0", TileBehavior.TileTypes.eTap, 2.0f, true, -1), new TilePatternElement(0.0f, "4_0", TileBehavior.TileTypes.eTap, 2.0f, true, -1), new TilePatternElement(0.0f, "0_4", TileBehavior.TileTypes.eTap, 2.0f, true, -1), new TilePatternElement(0.0f, "4_4", TileBehavior.TileTypes.eTap, 2.0f, true, -1) }, -1);

  /// <inheritdoc />
  public override LevelEvent GetNextEvent() {
    //create a refilled board for next attack round
    if (bIsAttackRound) {
      // This block runs only on the call after a strike. m_bEnnemyLostLifeInRound picks the
      // branch: with no life lost the code calls UpdateSequence, and with life lost it calls
      // InitSequence with 15. Both branches clear bIsAttackRound before the rest of this call
      // runs, and this reset comes before the life and dialog checks below.
      if (!m_bEnnemyLostLifeInRound) {
        // Unity's integer Random.Range excludes its upper bound, so Range(0, 2) yields 0 or 1 and
        // the argument is 2 or 3.
        UpdateSequence(2 + UnityEngine.Random.Range(0, 2));
        bIsAttackRound = false;
      } else {
        // The value 15 is smaller than the 20 passed to InitSequence when the intro starts.
        InitSequence(15);
        bIsAttackRound = false;
      }
    }

    //set some events and dialogs depends on ennemy hp
    if (m_bEnnemyLostLifeInRound) {
      // Only lives 4, 2 and 0 start a dialog. A drop to 5, 3 or 1 leaves nDialogSequence as it
      // was, and the call goes on to patterns. Because these checks come before the dialog chain,
      // a drop to 4, 2 or 0 makes this same call return the interjection instead of a pattern.
      if (ennemyCurrentLife == 4) {
        nDialogSequence = 10;
      }
      if (ennemyCurrentLife == 2) {
        nDialogSequence = 20;
      }
      if (ennemyCurrentLife == 0) {
        nDialogSequence = 30;
      }
    }

    //first dialogs
    if (nDialogSequence == 0) {
      // nDialogSequence is never set back to 0 in this class, so InitSequence(20) runs once,
      // before the first intro line. None of the seven intro calls reaches the pattern code, so
      // nCountBeforeStrike is not decremented while the intro plays.
      InitSequence(20);

      // Each branch increments the cursor before returning so that the next call gets the next
      // line. The increment and the return share a line, so no dialog is returned without
      // advancing the cursor.
      nDialogSequence++; return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L2_1_1, "Left");
    } else if (nDialogSequence == 1) {
      // The intro alternates alden and johan for states 0 to 4 before enola and the enemy speak.
      nDialogSequence++; return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W4_L2_1_2, "Left");
    } else if (nDialogSequence == 2) {
      nDialogSequence++; return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L2_1_3, "Left");
    } else if (nDialogSequence == 3) {
      nDialogSequence++; return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W4_L2_1_4, "Left");
    } else if (nDialogSequence == 4) {
      nDialogSequence++; return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L2_1_5, "Left");
    } else if (nDialogSequence == 5) {
      // The enemy is made visible at state 5, one line before it first speaks at state 6, and
      // hidden again at state 30 when the ending starts.
      isEnnemyVisible = true;
      nDialogSequence++; return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W4_L2_1_6, "Left");
    } else if (nDialogSequence == 6) {
      // This is the only line spoken from "Right". After it the cursor is 7, which matches no
      // branch, so the next call starts pattern play.
      nDialogSequence++; return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W4_L2_1_7, "Right");
    }
    // intervene when ennemy life drops to 4
    else if (nDialogSequence == 10) {
      // The cursor moves to 11, which matches no branch, so the next call falls through to
      // patterns.
      nDialogSequence++; return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W4_L2_2, "Left");
    }
    // intervene when ennemy life drops to 2
    else if (nDialogSequence == 20) {
      // The cursor moves to 21, which also falls through to patterns.
      nDialogSequence++; return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W4_L2_3, "Left");
    }
    // finish dialogs
    else if (nDialogSequence == 30) {
      // State 30 is set only by the life-0 check above, so the ending plays only after the enemy's
      // life reaches 0.
      isEnnemyVisible = false;
      nDialogSequence++; return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W4_L2_4_1, "Left");
    } else if (nDialogSequence == 31) {
      // This is the last ending line; the next call reaches state 32.
      nDialogSequence++; return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L2_4_2, "Left");
    } else if (nDialogSequence == 32) {
      // The callback is only stored here, and when it runs is up to ingameGUI. When it runs, it
      // records "Cutscene_W4_L3" under the NextLevel preference, calls PlayerPrefs.Save so the
      // value is written out, and then loads that scene with Application.LoadLevel.
      ingameGUI.SetFinalAction(() => {
          PlayerPrefs.SetString("NextLevel", "Cutscene_W4_L3");
          PlayerPrefs.Save();
          Application.LoadLevel("Cutscene_W4_L3");
      });
      // State 32 is never incremented, so every later call stores the same final action again and
      // returns null.
      return null;
    }

    //create patterns
    float penalty = ((6 - ennemyCurrentLife) * 0.03f);
    // The penalty is (6 - life) × 0.03, capped at 0.1. Life 6 gives 0, 5 gives 0.03, 4 gives 0.06
    // and 3 gives 0.09, while 2 gives 0.12, which is capped to 0.1; life 1 and 0 are capped the
    // same way. A life above 6 would make the penalty negative.
    if (penalty > 0.1f)
      penalty = 0.1f;
    // fSpeedFactor therefore ranges from 1.2 at full life to 1.3 from life 2 down. The same factor
    // goes to both normal patterns and the strike.
    float fSpeedFactor = 1.2f + penalty;

    // A strike is sent only when the counter reaches exactly zero, and the round is flagged as an
    // attack round so the next call knows whether the enemy lost life in it. The three life
    // branches all return the same strike pattern with the same speed, so a later change can give
    // each band its own strike without touching the flag logic.
    if (nCountBeforeStrike == 0) {
      bIsAttackRound = true;
      if (ennemyCurrentLife == 6 || ennemyCurrentLife == 5) {
        return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
      } else if (ennemyCurrentLife == 4 || ennemyCurrentLife == 3) {
        return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
      } else if (ennemyCurrentLife == 2 || ennemyCurrentLife == 1) {
        return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
      }

    } else {
      // The band arrays are rebuilt from the pattern fields on every call, so changing a field's
      // contents changes what can be drawn without editing these lists.
      Pattern[] arrPatterns = null;
      if (ennemyCurrentLife == 6 || ennemyCurrentLife == 5) {
        // With life 6 or 5, the pool is the 20 patterns of set 1.
        arrPatterns = new[] { pattern1_1, pattern1_2, pattern1_3, pattern1_4, pattern1_5, pattern1_6, pattern1_7, pattern1_8, pattern1_9, pattern1_10,
          pattern1_11, pattern1_12, pattern1_13, pattern1_14, pattern1_15, pattern1_16, pattern1_17, pattern1_18, pattern1_19, pattern1_20,
      };
      } else if (ennemyCurrentLife == 4 || ennemyCurrentLife == 3) {
        // With life 4 or 3, the pool is the 20 patterns of set 2.
        arrPatterns = new[] { pattern2_1, pattern2_2, pattern2_3, pattern2_4, pattern2_5, pattern2_6, pattern2_7, pattern2_8, pattern2_9, pattern2_10,
          pattern2_11, pattern2_12, pattern2_13, pattern2_14, pattern2_15, pattern2_16, pattern2_17, pattern2_18, pattern2_19, pattern2_20,
      };
      } else {
        // Any other life, including 2 and 1, uses set 2 plus the eight set-3 patterns, 28 in all.
        arrPatterns = new[] { pattern2_1, pattern2_2, pattern2_3, pattern2_4, pattern2_5, pattern2_6, pattern2_7, pattern2_8, pattern2_9, pattern2_10,
          pattern2_11, pattern2_12, pattern2_13, pattern2_14, pattern2_15, pattern2_16, pattern2_17, pattern2_18, pattern2_19, pattern2_20,
          pattern3_1, pattern3_2, pattern3_3, pattern3_4, pattern3_5, pattern3_6, pattern3_7, pattern3_8,
      };
      }

      // The counter is decremented only here, once per normal pattern. Starting from 3, for
      // example, three calls each return a pattern while it falls to 0, and the fourth call sees 0
      // and returns the strike, unless a dialog state returns first.
      nCountBeforeStrike--;
      // The whole band array goes to GetRandomItem, and the chosen pattern is wrapped with
      // levelBoard and the speed factor.
      return new LevelPatternEvent(levelBoard, GetRandomItem(arrPatterns), fSpeedFactor);
    }

    // This line is reached only when the counter is zero and life is not between 1 and 6, since
    // every other path returns earlier.
    return null;
  }
}
