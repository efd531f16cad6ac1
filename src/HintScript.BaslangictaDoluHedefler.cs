/*
 * Parses the name of Sahne as an integer and, for the values 1 to 110, switches off the
 * BoxCollider on a fixed, hand-picked set of HedeflerHintList entries, so that those objects stop
 * producing collisions, trigger events and raycast hits. All of the work happens in one method
 * with no loops. A three-way range test picks a block of values, and an equality chain inside that
 * block picks the exact set of indices. The parsed number is kept in the SahneNameInt field.
 * Colliders are only switched off here, never back on, and HedeflerHintList must already hold
 * enough entries for the highest index of the matched value.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class HintScript : MonoBehaviour
{
    /// <summary>
    /// The method returns nothing; its whole effect is the new value of SahneNameInt and the
    /// enabled flag of the selected colliders. A second call with the same name repeats the same
    /// assignments, so it changes nothing further unless something re-enabled those colliders in
    /// between. Values outside 1 to 110 fail every test and leave all colliders as they were, but
    /// SahneNameInt is still overwritten. If an index in the matched branch lies past the end of
    /// HedeflerHintList, indexing throws partway through, and entries already handled in that
    /// branch stay disabled.
    /// </summary>
    private void BaslangictaDoluHedefleriKapa()
    {
        // int.Parse with the default integer style accepts surrounding whitespace, a leading sign
        // and leading zeros, so a name of "007" gives 7 and "-3" gives -3, which matches no
        // branch. A name that is not a whole number throws FormatException, and one beyond the
        // Int32 range throws OverflowException. In both cases the throw happens before
        // SahneNameInt is assigned, so the field keeps its earlier value, and no collider is
        // touched.
        SahneNameInt = int.Parse(Sahne.name);
        // The range tests only narrow the search: 1 to 15 go to the first block, 16 to 50 to the
        // second and 51 to 110 to the third, and each block then tests equality one value at a
        // time. For example, 42 fails this test, passes the next one and matches after the tests
        // for 16 to 41 fail. The blocks reach different top indices, 15, 24 and 35, so
        // HedeflerHintList needs at least 16, 25 or 36 entries for the values that use those
        // indices.
        if (SahneNameInt >= 1 && SahneNameInt <= 15)
        {
            // The values 1 to 5 are combined in one test because they disable the same pair of
            // entries. The remaining values of this block, 6 to 15, each get their own branch, so
            // any value in 1 to 15 is matched by exactly one branch.
            if (SahneNameInt == 1 || SahneNameInt == 2 || SahneNameInt == 3 || SahneNameInt == 4 || SahneNameInt == 5)
            {
                // For the values 1 to 5, the pair 0 and 15 is disabled. Index 15 is the highest
                // reached anywhere in the first block, so these five values need HedeflerHintList
                // to hold at least 16 entries. Entries 1 to 14 are not touched and keep whatever
                // enabled state they had.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                // The two assignments are independent, so their order does not change the result.
                // If indexing 15 throws on a list that is too short, however, entry 0 has already
                // been switched off by the line above.
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 6)
            {
                // Value 6 keeps index 15 from the group above but disables 4 instead of 0, so
                // entry 0 is left as it was here. After this branch, value 11 is the only other
                // value in the first block that reaches index 15, so values 7 to 10 need far
                // shorter lists.
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 7)
            {
                // Value 7 disables the adjacent entries 3 and 4. With 4 as its highest index, a
                // HedeflerHintList of five entries is enough for this branch alone. Entry 15,
                // which values 1 to 6 turn off, is not touched here.
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 8)
            {
                // Value 8 shares entry 4 with values 6 and 7 and adds entry 7. Its highest index
                // of 7 means HedeflerHintList needs at least eight entries for this value. Like
                // every value from 1 to 9, it turns off exactly two colliders.
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 9)
            {
                // Value 9 keeps entry 7 from value 8 but disables 5 instead of 4. Its highest
                // index of 7 again needs at least eight entries, and entries 0 to 4 and 6 keep
                // whatever state they had.
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;                
            }
            else if (SahneNameInt == 10)
            {
                // Value 10 is the first in the chain to disable four entries: 0, 5, 6 and 7.
                // Entries 1 to 4 and 8 to 15 are left in whatever state they already had, and
                // eight entries are enough for this branch.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 11)
            {
                // Value 11 disables six entries, as many as value 13 and one fewer than value 15.
                // Its set contains the whole set of value 14 (0, 1, 4 and 5) plus 6 and 15, and it
                // is the last value in the chain to reach index 15.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                // Index 15 is the only index above 6 in this branch, so this single line raises
                // the requirement for value 11 from seven entries to sixteen.
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 12)
            {
                // Value 12 disables 7, 9, 10 and 14. Its highest index is 14, so it needs 15
                // entries rather than 16. All four indices appear again, unchanged, in value 13.
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 13)
            {
                // Value 13 repeats all four indices of value 12 and adds 1 and 5, which gives six
                // disabled colliders. Its highest index is still 14, so HedeflerHintList needs at
                // least 15 entries for this value.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 14)
            {
                // Value 14 disables 0, 1, 4 and 5, a subset of value 11. Entries 6 and 15, which
                // value 11 turns off, are left as they were here, and five entries are enough for
                // this branch.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 15)
            {
                // Value 15 is the last branch of the first block and disables seven entries, the
                // most in the block, including the run 8 to 12. Its highest index of 12 needs at
                // least 13 entries, and neither 14 nor 15 is touched.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[8].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
            }
        }
        else if (SahneNameInt >= 16 && SahneNameInt <= 50)
        {
            // The second block follows the same pattern for the values 16 to 50. A value reaching
            // this chain has already failed the first range test, so it never reaches the branches
            // above. Branches here reach as high as index 24 and each disables between six and ten
            // colliders.
            if (SahneNameInt == 16)
            {
                // Value 16 disables eight entries. Indices 17, 18 and 23 lie beyond the first
                // block's top index of 15, so a HedeflerHintList with only 16 entries, enough for
                // values 1 to 15, would throw at index 17 after entries 1, 2, 6, 10 and 14 had
                // already been disabled.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                // Index 23 is the highest in this branch, so value 16 needs at least 24 entries.
                // Entries 19 to 22 are skipped and keep their state.
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 17)
            {
                // Value 17 disables seven entries, including the run 4 to 7. Its highest index of
                // 18 means HedeflerHintList needs at least 19 entries for this value, fewer than
                // value 16 requires.
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 18)
            {
                // Value 18 disables seven entries and is the first value in the chain to reach
                // index 24, the top index of the second block, so it needs at least 25 entries.
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                // No value between 16 and 50 uses an index above 24, so a 25-entry
                // HedeflerHintList covers the whole second block.
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 19)
            {
                // Value 19 disables nine entries. Its set ends with the run 22, 23, 24, and like
                // value 18 it needs at least 25 entries. Entries 2 to 6 and 9 to 15 are left
                // untouched.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[8].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 20)
            {
                // Value 20 disables eight colliders spread from 0 to 21. With 21 as its highest
                // index it needs at least 22 entries, three fewer than values 18 and 19.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 21)
            {
                // Value 21 disables eight entries from 5 up to 22, which needs at least 23
                // entries. It shares 5, 6, 11 and 22 with value 22, the next branch.
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 22)
            {
                // Value 22 disables seven colliders and reaches index 24. Four of its indices (5,
                // 6, 11 and 22) match value 21, while 12, 19 and 24 are new relative to that set.
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 23)
            {
                // Value 23 disables six entries, the fewest of values 16 to 23. Its highest index
                // is 22, so HedeflerHintList needs at least 23 entries for it.
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 24)
            {
                // Value 24 disables eight entries, including the runs 3 to 5 and 23 to 24. Entry 0
                // is among them, as it is for values 19 and 20, and the branch needs 25 entries.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 25)
            {
                // Value 25 disables nine colliders from 1 up to 23, finishing with the run 21, 22,
                // 23. Its highest index of 23 needs at least 24 entries.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 26)
            {
                // Value 26 disables nine entries, including the run 9, 10, 11, and reaches index
                // 24, so it needs a full 25-entry list.
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 27)
            {
                // Value 27 disables eight entries arranged as 0, 12 and three adjacent pairs: 8
                // and 9, 17 and 18, 21 and 22. Its top index of 22 needs at least 23 entries.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[8].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 28)
            {
                // Value 28 disables ten entries, tying with value 30 for the largest set in the
                // second block. Its set runs from 0 to 24, so it needs 25 entries.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 29)
            {
                // Value 29 disables eight colliders with 22 as its highest index, so 23 entries
                // are enough for this branch. It shares 1, 2, 4 and 7 with value 31.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                
            }
            else if (SahneNameInt == 30)
            {
                // Value 30 disables ten entries, including the run 10, 11, 12. Together with value
                // 28 it has the largest set between 16 and 50, and its highest index of 22 needs
                // 23 entries.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[8].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 31)
            {
                // Value 31 disables nine entries and reaches index 24. Its first four indices, 1,
                // 2, 4 and 7, are the same as those of value 29.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 32)
            {
                // Value 32 disables eight colliders with a highest index of 23, so it needs at
                // least 24 entries. Entries 0 and 4 are shared with values 35, 40 and 41, among
                // others.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[8].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 33)
            {
                // Value 33 disables six entries and reaches only index 12, the lowest top index in
                // the second block, so a 13-entry list would be enough for this branch alone.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 34)
            {
                // Value 34 disables seven entries and reaches index 24. It shares 6, 18, 19 and 24
                // with value 35, the next branch.
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 35)
            {
                // Value 35 disables seven colliders. Compared with value 34 it leaves out 5, 10
                // and 15 and adds 0, 4 and 13, and it still needs 25 entries because of index 24.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 36)
            {
                // Value 36 disables eight entries spread from 0 to 24, and 6 and 7 form its only
                // adjacent pair. Entries 10 to 15 are not touched.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 37)
            {
                // Value 37 disables seven entries, all between 2 and 22, including the pairs 10,
                // 11 and 13, 14. Its highest index of 22 needs at least 23 entries.
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 38)
            {
                // Value 38 disables nine colliders, beginning with the run 0, 1, 2 and ending at
                // 24, so it needs all 25 entries of the second block's range.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 39)
            {
                // Value 39 disables six entries, no two of them adjacent, and reaches index 24. It
                // is one of the smallest sets in the second block.
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 40)
            {
                // Value 40 disables seven entries. Apart from 0, all of them lie between 15 and
                // 24, including the run 15 to 18, so entries 1 to 14 are untouched here.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 41)
            {
                // Value 41 disables eight entries and shares 0, 17, 18, 20 and 24 with value 40.
                // It adds 2, 6 and 14 and leaves out 15 and 16.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 42)
            {
                // Value 42 disables eight colliders with a highest index of 21, so 22 entries are
                // enough for it. Its longest run is 19, 20, 21.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 43)
            {
                // Value 43 disables nine entries from 1 to 23, and 11 and 12 form its only
                // adjacent pair. It needs at least 24 entries.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[8].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 44)
            {
                // Value 44 disables eight entries, no two of them adjacent, with 22 as the
                // highest, which needs at least 23 entries.
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 45)
            {
                // Value 45 disables seven entries. The jump from 12 to 24 means entries 13 to 23
                // are left as they were, although index 24 still requires 25 entries.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[8].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 46)
            {
                // Value 46 disables eight colliders, with the run 13, 14, 15 in the middle and 22
                // at the top, so it needs 23 entries.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 47)
            {
                // Value 47 disables six entries. Only 21 and 22 are adjacent, and 22 is the
                // highest index, so 23 entries are enough.
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 48)
            {
                // Value 48 also disables six entries. It shares 4 and 22 with value 47 and adds 5,
                // 7, 15 and 19.
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 49)
            {
                // Value 49 disables nine entries, starting with the runs 3, 4, 5 and 7, 8, 9, and
                // reaches index 24, so it needs 25 entries.
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[8].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 50)
            {
                // Value 50 is the last branch of the second block and disables eight entries in
                // three runs: 1 and 2, 11 to 13, and 21 to 23. Its top index of 23 needs 24
                // entries.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
            }
            
        }
        else if (SahneNameInt >= 51 && SahneNameInt <= 110)
        {
            // Values 51 to 110 reach this third block, whose branches go up to index 35, so
            // HedeflerHintList must hold 36 entries for the values that use it. Each branch here
            // disables between 8 and 14 colliders, compared with 2 to 10 in the earlier blocks. A
            // value of 110 passes through two failed range tests and matches on the sixtieth
            // equality test of this chain.
            if (SahneNameInt == 51)
            {
                // Value 51 disables eleven entries and reaches index 31, so it needs at least 32
                // entries, seven more than any value in the second block requires.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[28].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 52)
            {
                // Value 52 disables twelve entries and is the first value in the chain to reach
                // index 33, which raises the requirement to 34 entries.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                // Entries 25 to 32 are skipped by this branch, and so are 34 and 35. Index 33
                // alone fixes the 34-entry requirement for value 52.
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 53)
            {
                // Value 53 disables eleven entries with a top index of 32, so it needs at least 33
                // entries. It shares 0, 2, 17, 20 and 22 with value 52.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[8].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 54)
            {
                // Value 54 disables eleven entries and is the first value to reach index 35.
                // Together with 34 on the line before it, it uses the two highest indices of the
                // whole method.
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[34].GetComponent<BoxCollider>().enabled = false;
                // Index 35 is the largest index anywhere in the method. A HedeflerHintList with 35
                // or fewer entries throws here, after the ten earlier assignments of this branch
                // have already taken effect.
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 55)
            {
                // Value 55 disables eight entries, the fewest in the third block, and its highest
                // index is 32, so 33 entries are enough for it.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 56)
            {
                // Value 56 disables twelve colliders, ending with 30, 32, 34 and 35, so it needs a
                // full 36-entry list.
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[34].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 57)
            {
                // Value 57 disables eleven entries and reaches index 33, so 34 entries are needed.
                // It shares 0, 2, 4 and 5 with several later values, such as 80 and 81.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[27].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 58)
            {
                // Value 58 disables twelve entries, opening with the run 0 to 3 followed by 5 and
                // 6. Its highest index is 35.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 59)
            {
                // Value 59 disables twelve entries with a highest index of 30, so 31 entries would
                // be enough. Its last run is 28, 29, 30.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[25].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[28].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 60)
            {
                // Value 60 disables nine colliders and reaches index 33. After value 55, it has
                // the smallest set in this block.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 61)
            {
                // Value 61 disables eleven entries, including the run 15, 16, 17, and reaches
                // index 35.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 62)
            {
                // Value 62 disables ten entries with 17 and 18 as its only adjacent pair. Its
                // highest index is 35, and 0 is its lowest.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[25].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[28].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 63)
            {
                // Value 63 disables eleven entries and shares nine of them (1, 2, 3, 5, 17, 21,
                // 24, 29 and 35) with value 64, the next branch.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 64)
            {
                // Value 64 disables fourteen entries, tying with values 88, 91 and 99 for the
                // largest set in the method. Besides the nine it shares with value 63, it adds 6,
                // 8, 11, 12 and 33.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[8].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 65)
            {
                // Value 65 disables thirteen entries spread from 1 to 35. Apart from 1 and 2, the
                // only adjacent pair is 5 and 6.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[8].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[28].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 66)
            {
                // Value 66 disables ten entries, including the pairs 12, 13 and 29, 30, and
                // reaches index 35.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 67)
            {
                // Value 67 disables eleven colliders, with the pairs 27, 28 and 34, 35 near the
                // top of the range.
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[27].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[28].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[34].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 68)
            {
                // Value 68 disables twelve entries, including the run 16, 17, 18, and ends with 34
                // and 35 like value 67.
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[8].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[28].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[34].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 69)
            {
                // Value 69 disables eleven entries with a highest index of 32, so 33 entries are
                // enough for it.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[28].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 70)
            {
                // Value 70 disables twelve entries, including the runs 3, 4, 5 and 12, 13, 14, and
                // reaches index 35.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[25].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[27].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[34].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 71)
            {
                // Value 71 disables thirteen colliders. Indices 30 to 33 form a run of four, with
                // 35 at the top.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[25].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 72)
            {
                // Value 72 disables thirteen entries, with 20, 21 and 30, 31 among its pairs and
                // 35 as the highest.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 73)
            {
                // Value 73 disables thirteen entries and opens with five adjacent entries, 0 to 4,
                // before jumping to 11.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 74)
            {
                // Value 74 disables thirteen entries and ends with the run 30 to 33 followed by
                // 35, the same tail as value 71.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[8].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 75)
            {
                // Value 75 disables twelve entries from 0 to 35 and shares 31, 32 and 35 with
                // value 74.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 76)
            {
                // Value 76 disables thirteen entries, including the pair 18, 19 and the tail 30,
                // 31, 34, 35.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[25].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[34].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 77)
            {
                // Value 77 disables thirteen entries but stops at index 30, so it needs only 31
                // entries. It starts with 0 and 1 followed by the run 3, 4, 5.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[27].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 78)
            {
                // Value 78 disables thirteen entries, shares 0, 3, 4 and 5 with value 77, and
                // reaches 35, so it needs 36 entries.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[27].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[34].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 79)
            {
                // Value 79 disables thirteen colliders, with the pairs 9, 10 and 12, 13 and 28,
                // 29, and reaches index 35.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[28].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;
            }
            else if (SahneNameInt == 80)
            {
                // Value 80 disables thirteen entries, with the run 32 to 35 at the top, so it
                // needs at least 36 entries.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[25].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[34].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 81)
            {
                // Value 81 disables thirteen entries with a highest index of 33, so 34 entries are
                // enough.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[25].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[28].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 82)
            {
                // Value 82 disables twelve entries, including the pairs 8, 9 and 12, 13 and 16,
                // 17, and reaches index 35.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[8].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[27].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 83)
            {
                // Value 83 disables thirteen entries, including the runs 6, 7, 8 and 22, 23, 24,
                // and stops at 34, so it needs 35 entries.
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[8].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[34].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 84)
            {
                // Value 84 disables thirteen entries, shares 0, 2 and 4 with value 81 at the low
                // end, and reaches 35.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 85)
            {
                // Value 85 disables thirteen entries and stops at 33, so it needs 34 entries. Its
                // longest run is 17, 18, 19.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 86)
            {
                // Value 86 disables thirteen entries, opening with 1 and 2 and then the run 4, 5,
                // 6, with 34 as its highest index.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[34].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 87)
            {
                // Value 87 disables thirteen entries, including the pairs 0, 1 and 10, 11 and 32,
                // 33, and reaches 35.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 88)
            {
                // Value 88 disables fourteen entries, one of the four largest sets in the method,
                // and reaches index 35.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[8].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 89)
            {
                // Value 89 disables thirteen entries with 32 as the highest index, so 33 entries
                // are enough.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 90)
            {
                // Value 90 disables thirteen entries, including the pairs 11, 12 and 16, 17 and
                // 28, 29, up to 35.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[28].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 91)
            {
                // Value 91 disables fourteen entries, including the run 18, 19, 20, and ties for
                // the largest set in the method.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[28].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 92)
            {
                // Value 92 disables thirteen entries, starting with the run 1, 2, 3 and ending
                // with 33, 34, 35.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[27].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[34].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 93)
            {
                // Value 93 disables thirteen entries, with the run 4, 5, 6 and the pair 18, 19,
                // and 35 at the top.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[25].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 94)
            {
                // Value 94 disables twelve entries with no adjacent pair at all, and 35 is its
                // highest index.
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 95)
            {
                // Value 95 disables thirteen entries and stops at 34, so it needs at least 35
                // entries.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[25].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[34].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 96)
            {
                // Value 96 disables thirteen entries, with the run 10 to 13 in the middle and the
                // tail 34, 35.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[27].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[34].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 97)
            {
                // Value 97 disables thirteen entries with a highest index of 31, so 32 entries are
                // enough. Its pairs include 7, 8 and 17, 18 and 26, 27.
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[8].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[27].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 98)
            {
                // Value 98 disables thirteen entries from 2 up to 35. Its only adjacent pairs are
                // 4, 5 and 16, 17.
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[28].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 99)
            {
                // Value 99 disables fourteen entries, the last of the four largest sets, and stops
                // at 32, so it needs 33 entries.
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[8].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 100)
            {
                // Value 100 disables thirteen entries, including the pairs 2, 3 and 17, 18 and 24,
                // 25, up to 35.
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[25].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 101)
            {
                // Value 101 disables thirteen entries and ends with the run 31, 32, 33, so it
                // needs 34 entries.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 102)
            {
                // Value 102 disables thirteen entries, with the pairs 3, 4 and 11, 12 and 25, 26,
                // up to 35.
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[25].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[28].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 103)
            {
                // Value 103 disables thirteen entries, opening with 1 and 2 and then the run 4, 5,
                // 6, and reaches 35.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[25].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 104)
            {
                // Value 104 disables thirteen entries, with the run 11 to 14 in the middle and 33
                // at the top, so it needs 34 entries.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[3].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 105)
            {
                // Value 105 disables thirteen entries and contains two runs of four, 4 to 7 and 17
                // to 20, with 33 as its highest index.
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[27].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 106)
            {
                // Value 106 disables twelve entries and ends with the run 29 to 32, so it needs 33
                // entries.
                HedeflerHintList[1].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[7].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[19].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[21].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[25].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 107)
            {
                // Value 107 disables thirteen entries, with the run 16, 17, 18 and the pair 33, 34
                // at the top, so it needs 35 entries.
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[14].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[16].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[18].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[24].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[25].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[33].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[34].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 108)
            {
                // Value 108 disables thirteen entries, including the run 4, 5, 6 and the pairs 28,
                // 29 and 31, 32.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[4].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[6].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[13].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[28].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[31].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 109)
            {
                // Value 109 disables thirteen entries with a highest index of 32, and 22, 23 is
                // its only adjacent pair.
                HedeflerHintList[0].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[10].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[15].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[23].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[25].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[27].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;

            }
            else if (SahneNameInt == 110)
            {
                // Value 110 is the last branch and disables thirteen entries up to 35. Any value
                // above 110 matches no branch at all and leaves every collider as it was.
                HedeflerHintList[2].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[5].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[9].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[11].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[12].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[17].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[20].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[22].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[26].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[29].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[30].GetComponent<BoxCollider>().enabled = false;
                HedeflerHintList[32].GetComponent<BoxCollider>().enabled = false;
                // This is the last statement the method runs for value 110. Nothing after the
                // chain resets or re-enables any collider.
                HedeflerHintList[35].GetComponent<BoxCollider>().enabled = false;

            }
        }
    }
}
