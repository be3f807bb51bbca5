/*
 * On Awake, writes English text into 54 UI Text components for a lesson on how a mendelio is built
 * from cells through mitosis and meiosis, but only when the static flag IdioEst.idiomaEsp is
 * false. When the flag is true, nothing is written and each component keeps the text it already
 * has in the scene. Each field is wired in the Inspector to one label, and each string is tied to
 * its label only by the number in the field name, so the numbering must follow the scene layout.
 * Doing this in Awake puts the English text in place before the Start methods of the scene's
 * scripts run.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaComoSeForma : MonoBehaviour
{
    /// <summary>
    /// Every textoNGO field must point to a Text component. If one is unassigned, its assignment in
    /// Awake throws, and none of the strings after it are written.
    /// </summary>
    public Text texto1GO;
    public Text texto2GO;
    public Text texto3GO;
    public Text texto4GO;
    public Text texto5GO;
    public Text texto6GO;
    public Text texto7GO;
    public Text texto8GO;
    public Text texto9GO;
    public Text texto10GO;
    public Text texto11GO;
    public Text texto12GO;
    public Text texto13GO;
    public Text texto14GO;
    public Text texto15GO;
    public Text texto16GO;
    public Text texto17GO;
    public Text texto18GO;
    public Text texto19GO;
    public Text texto20GO;
    public Text texto21GO;
    public Text texto22GO;
    public Text texto23GO;
    public Text texto24GO;
    public Text texto25GO;
    public Text texto26GO;
    public Text texto27GO;
    public Text texto28GO;
    public Text texto29GO;
    public Text texto30GO;
    public Text texto31GO;
    public Text texto32GO;
    public Text texto33GO;
    public Text texto34GO;
    public Text texto35GO;
    public Text texto36GO;
    public Text texto37GO;
    public Text texto38GO;
    public Text texto39GO;
    public Text texto40GO;
    public Text texto41GO;
    public Text texto42GO;
    public Text texto43GO;
    public Text texto44GO;
    public Text texto45GO;
    public Text texto46GO;
    public Text texto47GO;
    public Text texto48GO;
    public Text texto49GO;
    public Text texto50GO;
    public Text texto51GO;
    public Text texto52GO;
    public Text texto53GO;
    public Text texto54GO;

    // Use this for initialization

    void Awake()
    {
        // There is only an English branch. With the flag true, the method changes nothing.
        if (!IdioEst.idiomaEsp)
        {
            texto1GO.text = "Go to Menu";
            // The same title goes into four separate labels, texto2GO to texto5GO, and each must
            // be assigned.
            texto2GO.text = "How a mendelio is formed";
            texto3GO.text = "How a mendelio is formed";
            texto4GO.text = "How a mendelio is formed";
            texto5GO.text = "How a mendelio is formed";
            // The color and size tags are Unity rich text. They show as styling only when Rich
            // Text is enabled on the target Text. Tags must close in reverse order, size before
            // color, or the raw tags appear in the label.
            texto6GO.text = "A <color=#a52a2aff><size=60>mendelio</size></color> is made up of cells, billions of cells.\nA cell is a living, microscopic organism.\n";
            texto7GO.text = "Cells";
            // The run of newlines in the middle leaves empty lines between the two paragraphs.
            // Removing them pulls the mitosis paragraph up against the first one.
            texto8GO.text = "And the cells are formed from other cells that divide. From one cell, two are formed, which are divided in turn, and so many times. Each daughter cell has exactly the same information (DNA) as the stem cell.\n\n\n\n\n\n\n\nThis type of cell division is called <color=#a52a2aff><size=62>mitosis</size></color>. The information (DNA) of the cells tells how they have to work and how they have to join to form a mendelio.\n";
            // Four highlighted terms use the same color and size 62 as the other body strings. The
            // spaces inside some spans, such as after egg and gametes, are drawn at the larger
            // size.
            texto9GO.text = "In this way all the cells of the mendelio are formed, starting from a single cell called <color=#a52a2aff><size=62>zygote</size></color>. \n\n\n\n\n\nAnd where does that zygote come from? It is formed by the union of a cell called <color=#a52a2aff><size=62>sperm</size></color> from dad mendelio, and a cell called <color=#a52a2aff><size=62>egg </size></color> from mom mendelia. These two cells (egg and sperm) are called <color=#a52a2aff><size=62>gametes </size></color>. Gametes are formed by a special division called <color=#a52a2aff><size=62>meiosis </size></color>.\n";
            texto10GO.text = "Zygote";
            texto11GO.text = "Egg";
            texto12GO.text = "Sperm";
            // The escaped quotes keep the word packages in quotation marks inside the C# string.
            // The spaces just inside the DNA and chromosomes spans belong to the enlarged text.
            texto13GO.text = "The cell information is written on a very long molecule called <color=#a52a2aff><size=62> DNA </size></color>. Each piece of information is called gene. So that the DNA to fit in the cell it has to be folded in a few \"packages\" called <color=#a52a2aff><size=62> chromosomes </size></color>, which are in the cell nucleus.\n\n\n\n\n\nNext we will see how these chromosomes behave in <color=#a52a2aff><size=62> mitosis </size></color>, that is in the normal division of the cell.\n";
            texto14GO.text = "Chromosome";
            texto15GO.text = "Cell";
            texto16GO.text = "Nucleus";
            texto17GO.text = "DNA";
            // Each arrow ends a line, so the label shows a four-row list ending in etc.
            texto18GO.text = "Gene 1 → \nGene 2 →\nGene 3 → \netc.\n";
            // Strings 19 to 33 cover mitosis. They start with a heading and two labels, then six
            // phases, each given as a numbered title followed by its description.
            texto19GO.text = "<color=#a52a2aff><size=60> MITOSIS </size></color>: usual cell division, in which the daughter cells will have the same information as the mother cell.";
            texto20GO.text = "Centrioles";
            texto21GO.text = "Nucleus with DNA in chromosomes";
            // Each phase title carries its position as n/6 plus the hint about the arrows. Adding
            // or removing a mitosis phase means renumbering every title in the set.
            texto22GO.text = "1/6 <color=#a52a2aff><size=60> Interphase </size></color>\n(Arrows to see phases)\n";
            texto23GO.text = "The cell is ready to divide. The centrioles have doubled. This centrioles will direct the distribution of the DNA packaged on the chromosomes to the daughter cells.";
            texto24GO.text = "2/6 <color=#a52a2aff><size=60>Prophase </size> </color>\n(Arrows to see phases)\n";
            texto25GO.text = "The nuclear envelope is disappearing. The DNA begins to coil to form the chromosomes. In this way the DNA can be distributed correctly among the daughter cells.";
            texto26GO.text = "3/6 <color=#a52a2aff><size=60>Metaphase </size></color>\n(Arrows to see phases)\n";
            texto27GO.text = "The DNA has already been condensed and coiled in the chromosomes, which are located in the equatorial plate and are attached by the microtubules that start from the centrioles forming the spindle.";
            texto28GO.text = "4/6 <color=#a52a2aff><size=60>Anaphase </size> </color> \n(Arrows to see phases)\n";
            texto29GO.text = "The chromosomes are split in half into two chromatids. Each chromatid will go to a pole of the cell thanks to the microtubules, which pull them. As each chromatid has exactly the same information as its daughter chromatid, it is guaranteed that the daughter cells will have the same information.";
            texto30GO.text = "5/6 <color=#a52a2aff><size=60>Telophase </size></color>\n(Arrows to see phases)\n";
            texto31GO.text = "Daughter cells, which are being formed, regenerate the nuclear envelope. The chromosomes are uncoiling and become\ninvisible through a light microscope.\n";
            // This title has two color spans, and only the first is also enlarged.
            texto32GO.text = "6/6 <color=#a52a2aff><size=60>Interphase </size></color><color=#a52a2aff>Again </color>\n(Arrows to see phases)\n";
            texto33GO.text = "During the interphase, each chromatid duplicates and entire chromosomes will be formed, which can be re-split in the next division. (We have put in the picture chromosomes, although in reality we do not see in the interphase since they are uncoiled). Each chromatid is a very long DNA molecule, identical to that of the other sister chromatid.";
            // Strings 34 to 54 cover meiosis in the same title-then-description pattern, with ten
            // phases numbered n/10.
            texto34GO.text = "<color=#a52a2aff><size=60> MEIOSIS </size></color>: specialized form of cell division that gives rise to gametes, reducing the number of chromosomes by half.";
            texto35GO.text = "1/10 <color=#a52a2aff><size=60>Interphase I </size></color>\n(Arrows to see phases)\n";
            texto36GO.text = "The cell is ready to divide. From a 2n cell (ie with two sets of chromosomes) will form in the meiosis 4 2n cells (ie with one set of chromosomes). For that there will be two successive divisions, the first meiotic division (I), and the second meiotic division (II).";
            texto37GO.text = "2/10 <color=#a52a2aff><size=60> Prophase I </size></color>\n(Arrows to see phases)\n";
            texto38GO.text = "The nuclear envelope is disappearing. The DNA begins to coil to form the chromosomes. It is important that during the prophase the chromosomes of each pair exchange pieces between them and therefore information, so genes that were linked on a chromosome, can now be separated.";
            texto39GO.text = "3/10 <color=#a52a2aff><size=60> Metaphase I </size></color>\n(Arrows to see phases)\n";
            texto40GO.text = "The DNA has already been condensed and coiled in the chromosomes, which are located IN PAIRS in the equatorial plate and are attached by the microtubules that start from the centrioles forming the spindle. Note: in mitosis the chromosomes were individual, not in pairs.";
            texto41GO.text = "4/10 <color=#a52a2aff><size=60> Anaphase I </size></color>\n(Arrows to see phases)\n";
            texto42GO.text = "The homologous CHROMOSOMES are separated. However in mitosis, chromatids were separated.\nAs a consequence, the daughter cells will have half the chromosomes, which is necessary since these daughter cells (gametes) will have to join with another gamete and add their chromosomes.\n";
            texto43GO.text = "5/10 <color=#a52a2aff><size=60> Telephase I </size></color>\n(Arrows to see phases)\n";
            texto44GO.text = "Two daughter cells are formed which are already haploid (n), ie have a single set of chromosomes; While the mother cell was diploid (2n), ie it had two sets of chromosomes.";
            texto45GO.text = "6/10 <color=#a52a2aff><size=60> Prophase II </size></color>\n(Arrows to see phases)\n";
            texto46GO.text = "Between telophase I and prophase II there is no real interphase, the DNA is not duplicated. Now, the two cells will be divided into the second meiotic division, which begins with prophase II. This division is quite similar to a mitosis.";
            texto47GO.text = "7/10 <color=#a52a2aff><size=60> Metaphase II </size></color>\n(Arrows to see phases)\n";
            texto48GO.text = "Chromosomes are arranged in the equatorial plate of each cell. Chromatids (half chromosomes) will now be separate, but not complete chromosomes.";
            texto49GO.text = "8/10 <color=#a52a2aff><size=60> Anaphase II </size></color>\n(Arrows to see phases)\n";
            texto50GO.text = "The sister chromatids (half chromosomes) go to the poles of the cells, not whole chromosomes.";
            texto51GO.text = "9/10 <color=#a52a2aff><size=60> Telophase II </size></color>\n(Arrows to see phases)\n";
            texto52GO.text = "Meiosis produces four haploid cells. Each chromatid will regenerate her sister chromatid after fertilization.";
            texto53GO.text = "10/10 <color=#a52a2aff><size=60> Gametes </size></color>\n(Arrows to see phases)\n";
            // The last assignment. Both the field count and the string count end at 54, so a new
            // label needs a new field and a new line here.
            texto54GO.text = "From each haploid cell formed in the previous phase, a gamete is formed by transformations of the cytoplasm. In males 4 sperm are formed, but in females only one egg is formed and the other 3 cells degenerate.";
        }
            
    }
}
