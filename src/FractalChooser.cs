/*
 * Shows the fractals that FractalsMaker offers as preview controls, 25 per zero-based page, and
 * computes their bitmaps one at a time. Start fills the current page and starts a 100 ms timer;
 * each tick polls the maker's progress and updates the bar. When a job reaches 1, the tick stores
 * the bitmap in the preview with the same index and picks the next index. Page changes through the
 * buttons or the text box set a request, so the next index picked is the first unfinished preview
 * on the shown page, and they restart the maker there. Equation setup can run synchronously or on
 * a task, reported through Initialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FractalsIn4DSpace
{
    public partial class FractalChooser : Form, IEquations
    {
        //ten obiekt pozwala na growanie przycisków z mniejszymi fraktalami
        Timer m_timer;
        FractalsMaker m_Maker;
        //Liczba fraktala ktory jest liczony
        int m_CurrentlyCalculatedFractal;
        /// <summary>
        /// One preview per fractal index, filled in the constructor, so entry v always shows
        /// fractal v; switching pages keeps these controls and their bitmaps.
        /// </summary>
        List<SmallFractal> m_SmallFractalControls;
        /// <summary>
        /// Set by page changes so SetCurrentlyCalculated searches from m_RequestNr instead of
        /// stepping by one; it is cleared after every pick.
        /// </summary>
        bool m_RequestForCalculate;
        int m_RequestNr;
        bool m_Initialized = false;
        int m_dim;
        Task m_InitializingTask;

        //dokkdane publiczne
        public bool Initialized
        {
            // Locks on the form because the Init task writes this value while the UI thread may
            // read it.
            get
            {
                lock (this)
                {
                    return m_Initialized;
                }
            }

            set
            {
                lock (this)
                {
                    m_Initialized = value;
                }
            }
        }

        //element prywatny

        private const int PageSize = 25;

        private int PagesAmount 
        {
            get
            {
                int iloscFraktali = m_Maker.FractalsAmount();
                // Rounds up, so 26 previews give 2 pages and 25 give 1.
                if (iloscFraktali % FractalChooser.PageSize == 0)
                    return iloscFraktali / FractalChooser.PageSize;
                else
                    return iloscFraktali / FractalChooser.PageSize + 1;  
            }
        }


        /// <summary>
        /// Reads the page from the text box, or 0 if it is not a number. With 3 pages: page 0
        /// enables only Next, page 1 enables both, page 2 enables only Prev. With a single page,
        /// the first branch disables both.
        /// </summary>
        private void SetEnabledButtons()
        { 
            int pageNr = 0;
            GetTxtPageNr(out pageNr);
            // są na pierwszej stronie
            if (pageNr == 0)
            {
                btnPrev.Enabled = false;
                //czy jest więcej niż jedna strona
                if (PagesAmount > 1)
                    btnNext.Enabled = true;
                else
                    btnNext.Enabled = false;
            }
            //są na ostatniej stronie
            else if (pageNr == PagesAmount - 1)
            {
                btnNext.Enabled = false;
                //czy sa dwie strony
                if (pageNr > 0)
                    btnPrev.Enabled = true;
                else
                    btnPrev.Enabled = false;
            }
            // na środku
            else
            {
                btnPrev.Enabled = true;
                btnNext.Enabled = true;
            }
        }


        //Ustawianie aktualnie liczonego fraktala
        private void SetCurrentlyCalculated()
        {
            //jezeli ruszył request
            if (m_RequestForCalculate)
            {
                //ustawiam na to co jest jeszcze nieobliczone i nie przekraczam wielkości fraktali
                int v;
                // Skips previews that already have a bitmap; e.g. with a request for 25 where 25
                // and 26 are done, v ends at 27. If every preview from the request on is done, the
                // current index keeps its old value.
                for (v = m_RequestNr; v < m_Maker.FractalsAmount() && m_SmallFractalControls[v].HasBitmapSet(); v++)
                {
                }
                if (v < m_Maker.FractalsAmount())
                    m_CurrentlyCalculatedFractal = v;
            }
            //jezeli nie to hop po fraktalu
            else
                m_CurrentlyCalculatedFractal++;


            // Past the last index, wraps to the lowest preview still lacking a bitmap; if none
            // lacks one, the index stays equal to FractalsAmount, which the tick treats as all
            // done.
            if (m_CurrentlyCalculatedFractal == m_Maker.FractalsAmount())
                for (int v = 0; v < m_Maker.FractalsAmount(); v++)
                    if (!m_SmallFractalControls[v].HasBitmapSet())
                    {
                        m_CurrentlyCalculatedFractal = v;
                        break;
                    }
            m_RequestForCalculate = false;
        }

        //inicjowanie obiektu
        private void Initialize()
        {
            m_Maker.InitEquations();
            // Set only after InitEquations returns, so a true value means the equations are ready.
            Initialized = true;
        }

        //matoda dostępowa do inicja<lizacji
        public void InitSync()
        {
            Initialize();
        }

        public void Init()
        {
            // Runs the same setup on a pool thread so the caller is not blocked; progress is seen
            // only through Initialized.
            m_InitializingTask = new Task(() =>
                {
                    Initialize();
                });
            m_InitializingTask.Start();
        }

        public FractalChooser(int dim, Form mdiParent)
        {
            m_dim = dim;
            m_Maker = new FractalsMaker(m_dim);
            InitializeComponent();
            // Pages are zero-based, so the label shows the last page index, e.g. "/3" for 4 pages.
            lblAmount.Text = "/" + (PagesAmount-1);
            SetEnabledButtons();
            
            m_SmallFractalControls = new List<SmallFractal>();
            for (int v = 0; v<m_Maker.FractalsAmount(); v++)
            {
                SmallFractal fractalControl = new SmallFractal(dim, v);
                fractalControl.MdiParent = mdiParent;
                m_SmallFractalControls.Add(fractalControl);
            }
            
            // A maximum of 1000 lets the 0..1 progress fraction show in tenths of a percent.
            progressBar1.Maximum = 1000;
        }

        /// <summary>
        /// The guard tests the current index, not nr; every caller passes the current index.
        /// Because the guard needs at least one preview, element 0 exists, and its size is used for
        /// every fractal, with all positions at zero and an angle of π/2.
        /// </summary>
        private void MakeFractal(int nr)
        {
            if (m_CurrentlyCalculatedFractal < m_Maker.FractalsAmount())
            {
                double[] poses = new double[m_Maker.Dim()];
                m_Maker.MakeFractal(Math.PI / 2, poses, nr, m_SmallFractalControls[0].WidthOfFractal(), m_SmallFractalControls[0].HeightOfFractal(), FractalsLibrary.Workers.ColoringType.CONTINUOUS_POTENTIAL, Varibles.IterTwoColors, null);               
            }
        }

        private void m_timer_Tick(object sender, EventArgs e)
        {
            if (m_timer != null)
            {
                // -1 is set by Start, so the first tick begins fractal 0.
                if (m_CurrentlyCalculatedFractal == -1)
                {
                    m_CurrentlyCalculatedFractal = 0;
                    MakeFractal(0);
                }
                else
                {
                    double percent = m_Maker.PercentComplete();
                    // 1 means the running job is complete; any smaller value only moves the bar,
                    // e.g. 0.42 gives 420.
                    if (percent == 1)
                    {
                        Varibles vars = Varibles.GetVaribles();
                        vars.LColType = FractalsLibrary.Workers.ColoringType.CONTINUOUS_POTENTIAL;
                        // The result is colored with continuous potential through the shared
                        // Varibles, and the maker is stopped before the next index is chosen.
                        m_SmallFractalControls[m_CurrentlyCalculatedFractal].SetFractalBmp(m_Maker.ReturnFractal(vars));
                        m_Maker.Discontinue();
                        SetCurrentlyCalculated();
                        if (m_CurrentlyCalculatedFractal < m_Maker.FractalsAmount())
                            MakeFractal(m_CurrentlyCalculatedFractal);
                        else
                        {
                            // Nulling the timer makes later ticks and FormClosing skip their work.
                            progressBar1.Value = progressBar1.Maximum;
                            m_timer.Stop();
                            m_timer = null;
                        }
                    }
                    else
                        progressBar1.Value = (int)(progressBar1.Maximum * percent);
                }
            }
        }

        public void Start()
        {  
            // The page is filled before the timer starts, so previews are visible when bitmaps
            // arrive.
            FillInSmallFractals();
            m_CurrentlyCalculatedFractal = -1; 
            m_timer = new Timer();
            m_timer.Interval = 100;
            m_timer.Tick += new EventHandler(m_timer_Tick);
            m_timer.Start();
        }

        private void FractalChooser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only while calculation is still running: stops polling and the maker's current job.
            if (m_timer != null)
            {
                m_timer.Stop();
                m_Maker.Discontinue();
            }
        }

        public string GetEquations()
        {
            return m_Maker.GetEquations();
        }

        private void FillInSmallFractals()
        {
            int pageNr;
            GetTxtPageNr(out pageNr);

            // Clear only detaches the controls; they stay in m_SmallFractalControls.
            flowLayoutPanel1.Controls.Clear();
            // Shows indices from pageNr*PageSize up to the next multiple, stopping early on a short
            // last page.
            for (int v = pageNr * PageSize; v < ((pageNr + 1) * PageSize) && v < m_SmallFractalControls.Count(); v++)
                flowLayoutPanel1.Controls.Add(
                m_SmallFractalControls[v]);

          
        }

        /// <summary>
        /// Cancelling keeps focus in the box, so Validated runs only for a whole number from 0 to
        /// PagesAmount-1.
        /// </summary>
        private void txtPageNr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int nr;
            if (!GetTxtPageNr(out nr))
                e.Cancel = true;
            if (nr >= PagesAmount || nr < 0)
            {
                e.Cancel = true;
            }
        }


        private bool GetTxtPageNr(out int nr)
        {
            // TryParse leaves nr at 0 when the text is not an integer.
            if (!int.TryParse(txtPageNr.Text, out nr))
            {
                return false;
            }
            return true;
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            int nr;
            GetTxtPageNr(out nr);
            // The text box is updated first because SetEnabledButtons and FillInSmallFractals read
            // the page from it.
            this.txtPageNr.Text = (nr-1).ToString();
            SetEnabledButtons();
            FillInSmallFractals();
            m_RequestForCalculate = true;
            // Moves calculation to the first unfinished preview of the new page. The running job
            // is restarted there, so its picture cannot land on the new index.
            m_RequestNr = (nr-1) * PageSize;
            SetCurrentlyCalculated();
            m_Maker.Discontinue();
            MakeFractal(m_CurrentlyCalculatedFractal);

        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            int nr;
            GetTxtPageNr(out nr);
            this.txtPageNr.Text = (nr+1).ToString();
            SetEnabledButtons();
            FillInSmallFractals();

            m_RequestForCalculate = true;
            // E.g. leaving page 1 sets the text to "2" and starts the search at index 50.
            m_RequestNr = (nr + 1) * PageSize;
            SetCurrentlyCalculated();
            m_Maker.Discontinue();
            MakeFractal(m_CurrentlyCalculatedFractal);
        }

        private void txtPageNr_Validated(object sender, EventArgs e)
        {
            int nr;
            GetTxtPageNr(out nr);
            m_RequestForCalculate = true;
            // E.g. a typed 3 starts the search at index 75, then refills the page and buttons.
            m_RequestNr = nr * PageSize;
            SetCurrentlyCalculated();
            m_Maker.Discontinue();
            MakeFractal(m_CurrentlyCalculatedFractal);
            FillInSmallFractals();
            SetEnabledButtons();
        }


        //rozpoczęcie wychodzenia
        public void Discontinue()
        {
            // Only drops the reference to the Init task; it neither waits for nor cancels it.
            m_InitializingTask = null;
        }
    }
}
