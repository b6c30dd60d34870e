/*
 * Drives the main form's closure, candidate key and BCNF decomposition commands and checks the
 * text of the windows they open. Each test loads a scheme with App.Open, given as space-separated
 * attribute names followed by dependencies written "left>right" with commas between attributes. It
 * then calls a handler through App.Answer, passing one callback per window the call is expected to
 * open. Output windows are captured with App.Read into a shared list, so the assertions index that
 * list in the order the windows were read. Grid rows are ticked by invoking the form's CellClick
 * handler directly with a cell at column 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Normalization.Tests
{
    public class NormalizationTests
    {
        /// <summary>
        /// Invokes the form's "&lt;grid&gt;_CellClick" handler on column 0 of the row, as a user
        /// click on the tick cell would; a second call on the same row clears the tick again, which
        /// Closure relies on.
        /// </summary>
        static void Tick(Form f, string grid, int row)
        {
            App.Call(f, grid + "_CellClick", new DataGridViewCellEventArgs(0, row));
        }

        // Ticks the named attributes in the closure window, clicks OK and reads the output.
        static Action<Form> Closure(List<string> texts, params string[] attrs)
        {
            return f =>
            {
                // Each attribute's row is found by its name in the colName column, so the ticks do
                // not depend on the order in which the grid lists the attributes.
                DataGridView g = App.Get<DataGridView>(f, "GridAttr");
                foreach (string a in attrs)
                    Tick(f, "GridAttr", App.Column(g, "colName").IndexOf(a));
                // Clicking OK opens the output window, whose text App.Read appends to texts.
                App.Answer(() => App.Click(f, "btnOK"), App.Read(texts));
                // Ticking the same rows a second time clears them, so a later Closure call on the
                // same window starts with nothing selected; the test with three selections and a
                // final empty OK depends on this.
                foreach (string a in attrs)
                    Tick(f, "GridAttr", App.Column(g, "colName").IndexOf(a));
            };
        }

        [Fact]
        public void ClosureOfAnAttributeFollowsTheDependencies()
        {
            App.Run(main =>
            {
                // B>C is listed before A>B, yet the expected text applies A → B first, since B → C
                // has no use until B is in the closure. Trace: {A}, then A → B gives {A, B}, then
                // B → C gives {A, B, C}. D is never reached.
                App.Open(main, "A B C D", "B>C", "A>B");
                var texts = new List<string>();
                App.Answer(() => App.Call(main, "mnuClosure_Click"),
                    f =>
                    {
                        Closure(texts, "A")(f);
                        App.Click(f, "btnExit");
                    });

                Assert.Equal("The closure of an attributes' set is symbolized as X⁺.\n\nConsider that X = {A}\n\nWe have X⁺ = {A}.\n\n"
                    + "We check the functional dependencies in order to calculate the closure of X⁺\n\n..............................\n\n"
                    + "We have \"A → B\", thus the {B} attribute is added in the closure.\n\nWe have X⁺ = {A, B}\n\n..............................\n\n"
                    + "We have \"B → C\", thus the {C} attribute is added in the closure.\n\nWe have X⁺ = {A, B, C}\n\n..............................\n\n"
                    + "Considering the functional dependencies, the X⁺ closure is:\n\n{A, B, C}", texts.Single());
            });
        }

        [Fact]
        public void ClosureTellsACandidateKeyFromASuperkeyAndNeedsASelection()
        {
            App.Run(main =>
            {
                // With A>B and B>C, {A, D}⁺ = {A, B, C, D}, so {A, D} is a candidate key. {A, B,
                // D} reaches the same closure but holds {A, D}, so it is only a superkey. No
                // dependency has C on its left, so {C}⁺ stays {C}.
                App.Open(main, "A B C D", "A>B", "B>C");
                var texts = new List<string>();
                App.Answer(() => App.Call(main, "mnuClosure_Click"),
                    f =>
                    {
                        Closure(texts, "A", "D")(f);
                        Closure(texts, "A", "B", "D")(f);
                        Closure(texts, "C")(f);
                        // All earlier ticks were cleared by the Closure calls, so this OK runs
                        // with no attribute selected and the fourth captured text is the refusal.
                        App.Answer(() => App.Click(f, "btnOK"), App.Read(texts));
                        App.Click(f, "btnExit");
                    });

                Assert.EndsWith("{A, B, C, D}\n\nthus X is candidate key since it contains all the attributes of relation R.", texts[0]);
                Assert.EndsWith("\n\nthus X is superkey since it contains all the attributes and is a superset of the candidate key {A, D} of relation R.", texts[1]);
                Assert.EndsWith("No functional dependency has as determinant the {C}.\n\nThe X⁺ closure is:\n\n{C}", texts[2]);
                Assert.Equal("You did not select any attribute.", texts[3]);
            });
        }

        /// <summary>
        /// Runs the candidate key command and returns the text of the single window it opens.
        /// </summary>
        static List<string> Keys(FRMMAIN main)
        {
            var texts = new List<string>();
            App.Answer(() => App.Call(main, "mnuKeys_Click"), App.Read(texts));
            return texts;
        }

        [Fact]
        public void KeysAreTheMinimalCombinationsWhoseClosureIsTheScheme()
        {
            App.Run(main =>
            {
                App.Open(main, "A B C D", "A>B", "B>C");
                // No dependency determines D, so every key must contain it; A determines B and
                // then C, so {A, D} is the only key.
                Assert.EndsWith("Candidate keys:\n\n{A, D}\n\n", Keys(main).Single());

                // {A, B} is a superkey once {A} is known, and C, only ever determined, is no key.
                App.Open(main, "A B C", "A,B>C", "A>B", "C>A");
                // A⁺ is {A, B} through A>B and then {A, B, C} through A,B>C; C⁺ adds A through C>A
                // and then the rest the same way; B⁺ stays {B}. So {A} and {C} are keys, and no
                // pair is listed because each pair contains one of them.
                Assert.EndsWith("Candidate keys:\n\n{A}\n\n{C}\n\n", Keys(main).Single());
            });
        }

        [Fact]
        public void WithNoSmallerKeyTheWholeSchemeIsTheKey()
        {
            App.Run(main =>
            {
                // A>A is trivial and leaves A⁺ = {A}, and nothing determines B, so no attribute or
                // smaller combination reaches {A, B} and the whole scheme is reported as the key.
                App.Open(main, "A B", "A>A");
                Assert.EndsWith("Candidate keys:\n\n{A, B}.\n\nThe whole of the scheme's attribute is defined as the candidate key, since no single attributes or combinations of them were defined as candidate keys.", Keys(main).Single());
            });
        }

        [Fact]
        public void DecompositionEndsInBcnfRelationsAndLeavesTheSchemeAsItWas()
        {
            App.Run(main =>
            {
                App.Open(main, "A B C D", "A>B", "B>C", "A,B>A");
                var texts = new List<string>();
                App.Answer(() => App.Call(main, "mnuBCNF_Click"), App.Read(texts));

                string text = texts.Single();
                // The listed dependencies merge A → B with C, which A reaches through B, into "A →
                // B, C". The trivial A, B → A is not among them.
                Assert.Contains("are the following:\n\nA → B, C\n\nB → C\n\n....", text);
                // Splitting on A → B, C gives R1(A, B, C) with key {A} and the remainder R2(A, D),
                // already in BCNF. R1 is then split on B → C into R11 and R12, which gives the
                // suffixed names in the final list.
                Assert.Contains("Using the \"A → B, C\" the R is decomposed into:\n\nR1(A, B, C)  Key: {A}\n\nR2(A, D)  Key: {A, D}    (BCNF)\n\n", text);
                Assert.EndsWith("The BCNF relations are:\n\nR2(A, D)  Key: {A, D}\n\nR11(B, C)  Key: {B}\n\nR12(B, A)  Key: {A}\n\n..............................\n\n", text);
                // The decomposition must not change the main form's dependency grid: the rows keep
                // their order and text, and colTet still marks only the trivial A, B → A with "√".
                Assert.Equal(new[] { "A → B", "B → C", "A, B → A" }, App.Column(App.FDs(main), "colFD"));
                Assert.Equal(new[] { "", "", "√" }, App.Column(App.FDs(main), "colTet"));
            });
        }

        [Fact]
        public void AnUnusedDependencyOffersTheAlternativeOrder()
        {
            App.Run(main =>
            {
                // Both A>B and C>B violate BCNF, since the only key is {A, C}; whichever one
                // splits the scheme first leaves the other unused. The window opened by the
                // command uses A → B and reports C → B as unused.
                App.Open(main, "A B C", "A>B", "C>B");
                var texts = new List<string>();
                App.Answer(() => App.Call(main, "mnuBCNF_Click"),
                    f =>
                    {
                        // The btnAlter button is expected to be visible only because a dependency
                        // was left unused.
                        Assert.True(App.Get<Button>(f, "btnAlter").Visible);
                        // The window opened by btnAlter is read first, so texts[0] holds the
                        // decomposition that starts from C → B.
                        App.Answer(() => App.Click(f, "btnAlter"), App.Read(texts));
                        // The first window's own text is read last, so texts[1] holds the
                        // decomposition that uses A → B.
                        App.Read(texts)(f);
                    });

                Assert.Contains("The BCNF relations are:\n\nR1(C, B)  Key: {C}\n\nR2(C, A)  Key: {C, A}\n\n", texts[0]);
                Assert.EndsWith("The \"A → B\" functional dependency wasn't used.\n\n", texts[0]);
                Assert.Contains("The BCNF relations are:\n\nR1(A, B)  Key: {A}\n\nR2(A, C)  Key: {A, C}\n\n", texts[1]);
                Assert.EndsWith("The \"C → B\" functional dependency wasn't used.\n\n", texts[1]);
            });
        }

        [Fact]
        public void DecompositionInStepsSplitsTheTickedRelationWithTheTickedDependency()
        {
            App.Run(main =>
            {
                App.Open(main, "A B C D", "A>B", "B>C");
                var texts = new List<string>();
                List<string> rels = null, bcnf = null;
                App.Answer(() => App.Call(main, "mnuBCNFinSteps_Click"),
                    f =>
                    {
                        // The window fills txtKeys from the key computation before anything is
                        // ticked.
                        Assert.Equal("{A, D}", App.Get<TextBox>(f, "txtKeys").Text);
                        // Row 0 of the window's dependency grid is A → B, not the merged form used
                        // by the one-step decomposition, as the preview text shows.
                        Tick(f, "GridFD", 0);
                        // Preview, decompose and show BCNF each open one window, so texts[0],
                        // texts[1] and texts[2] follow that order.
                        App.Answer(() => App.Click(f, "btnPreview"), App.Read(texts));
                        App.Answer(() => App.Click(f, "btnDecompose"), App.Read(texts));
                        App.Answer(() => App.Click(f, "btnShowBCNF"), App.Read(texts));
                        rels = App.Column(App.Get<DataGridView>(f, "GridRel"), "colRel");
                        bcnf = App.Column(App.Get<DataGridView>(f, "GridRel"), "colRelBCNF");
                        App.Click(f, "btnExit");
                    });

                // R2(A, C, D) is in BCNF because B → C no longer applies once B has left the
                // relation, so its key is all three attributes.
                Assert.Equal("Using \"A → B\" the R(A, B, C, D)  Key: {A, D} relation is decomposed into:\n\nR1(A, B)  Key: {A}    (BCNF)\n\nR2(A, C, D)  Key: {A, C, D}    (BCNF)\n\n..............................\n\n", texts[0]);
                Assert.Equal("A decomposition took place and two new relations have been created, R1 and R2.", texts[1]);
                Assert.Equal("The BCNF relations are:\n\nR1(A, B)  Key: {A}\n\nR2(A, C, D)  Key: {A, C, D}\n\n", texts[2]);
                // The original relation stays in GridRel, marked "X" in colRelBCNF, above the two
                // new relations marked BCNF.
                Assert.Equal(new[] { "R(A, B, C, D)  Key: {A, D}", "R1(A, B)  Key: {A}", "R2(A, C, D)  Key: {A, C, D}" }, rels);
                Assert.Equal(new[] { "X", "BCNF", "BCNF" }, bcnf);
            });
        }

        [Fact]
        public void DecompositionInStepsWorksOnCopiesOfTheDependencies()
        {
            App.Run(main =>
            {
                App.Open(main, "A B C", "A>B");
                App.Answer(() => App.Call(main, "mnuBCNFinSteps_Click"),
                    f =>
                    {
                        DataGridView g = App.Get<DataGridView>(f, "GridFD");
                        // The current cell selects row 0, so btnFDEdit edits the dependency A → B.
                        g.CurrentCell = g[2, 0];
                        App.Answer(() => App.Call(f, "btnFDEdit_Click"),
                            e =>
                            {
                                // Row 2 of GridR is C, so ticking it turns A → B into A → B, C.
                                App.Call(e, "GridR_CellClick", new DataGridViewCellEventArgs(0, 2));
                                App.Click(e, "btnOK");
                            });
                        Assert.Equal(new[] { "A → B, C" }, App.Column(g, "colFD"));
                        App.Click(f, "btnExit");
                    });

                // The edit in the steps window changes only its own grid; the main form still
                // holds A → B.
                Assert.Equal(new[] { "A → B" }, App.Column(App.FDs(main), "colFD"));
            });
        }

        [Fact]
        public void ARefusedDependencyInStepsIsMarkedOnItsOwnRow()
        {
            App.Run(main =>
            {
                // The only key is {C}, since C>A and then A>B reach every attribute. Row 0 is
                // trivial and row 2 has the key C on its left, so neither may split the relation.
                App.Open(main, "A B C", "A,B>A", "A>B", "C>A");
                var texts = new List<string>();
                List<string> marks = null;
                App.Answer(() => App.Call(main, "mnuBCNFinSteps_Click"),
                    f =>
                    {
                        DataGridView g = App.Get<DataGridView>(f, "GridFD");
                        foreach (int row in new[] { 0, 2 })
                        {
                            Tick(f, "GridFD", row);
                            // The current cell is moved to row 1 before each attempt, so the "X"
                            // marks show the refusal is recorded on the ticked row and not on the
                            // current one.
                            g.CurrentCell = g[2, 1];
                            App.Answer(() => App.Click(f, "btnDecompose"), App.Read(texts));
                        }
                        marks = App.Column(g, "colFDX");
                        App.Click(f, "btnExit");
                    });

                Assert.Equal("The\n\n\"A, B → A\"\n\nfunctional dependency is trivial, thus it is not used for decompositions.", texts[0]);
                Assert.Equal("The\n\n\"C → A\"\n\nfunctional dependency contains a candidate key in its left part, thus it does not violate the BCNF and is not used for decompositions.", texts[1]);
                // Row 1, A → B, was never ticked and stays unmarked.
                Assert.Equal(new[] { "X", "", "X" }, marks);
            });
        }
    }
}
