/*
 * Builds a two-level checkbox tree of string-tagged items under twelve styled headers, and sets up
 * the toolbar and save button.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace UserManagement
{
    public partial class DefineAccesses : Form
    {
        /// <summary>
        /// Children are added to their headers before the headers are added to radTreeView1.
        /// </summary>
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DefineAccesses));
            RadTreeNode radTreeNode324 = new RadTreeNode();
            RadTreeNode radTreeNode325 = new RadTreeNode();
            RadTreeNode radTreeNode326 = new RadTreeNode();
            RadTreeNode radTreeNode327 = new RadTreeNode();
            RadTreeNode radTreeNode328 = new RadTreeNode();
            RadTreeNode radTreeNode329 = new RadTreeNode();
            RadTreeNode radTreeNode330 = new RadTreeNode();
            RadTreeNode radTreeNode331 = new RadTreeNode();
            RadTreeNode radTreeNode332 = new RadTreeNode();
            RadTreeNode radTreeNode333 = new RadTreeNode();
            RadTreeNode radTreeNode334 = new RadTreeNode();
            RadTreeNode radTreeNode335 = new RadTreeNode();
            RadTreeNode radTreeNode336 = new RadTreeNode();
            RadTreeNode radTreeNode337 = new RadTreeNode();
            RadTreeNode radTreeNode338 = new RadTreeNode();
            RadTreeNode radTreeNode339 = new RadTreeNode();
            RadTreeNode radTreeNode340 = new RadTreeNode();
            RadTreeNode radTreeNode341 = new RadTreeNode();
            RadTreeNode radTreeNode342 = new RadTreeNode();
            RadTreeNode radTreeNode343 = new RadTreeNode();
            RadTreeNode radTreeNode344 = new RadTreeNode();
            RadTreeNode radTreeNode345 = new RadTreeNode();
            RadTreeNode radTreeNode346 = new RadTreeNode();
            RadTreeNode radTreeNode347 = new RadTreeNode();
            RadTreeNode radTreeNode348 = new RadTreeNode();
            RadTreeNode radTreeNode349 = new RadTreeNode();
            RadTreeNode radTreeNode350 = new RadTreeNode();
            RadTreeNode radTreeNode351 = new RadTreeNode();
            RadTreeNode radTreeNode352 = new RadTreeNode();
            RadTreeNode radTreeNode353 = new RadTreeNode();
            RadTreeNode radTreeNode354 = new RadTreeNode();
            RadTreeNode radTreeNode355 = new RadTreeNode();
            RadTreeNode radTreeNode356 = new RadTreeNode();
            RadTreeNode radTreeNode357 = new RadTreeNode();
            RadTreeNode radTreeNode358 = new RadTreeNode();
            RadTreeNode radTreeNode359 = new RadTreeNode();
            RadTreeNode radTreeNode360 = new RadTreeNode();
            RadTreeNode radTreeNode361 = new RadTreeNode();
            RadTreeNode radTreeNode362 = new RadTreeNode();
            RadTreeNode radTreeNode363 = new RadTreeNode();
            RadTreeNode radTreeNode364 = new RadTreeNode();
            RadTreeNode radTreeNode365 = new RadTreeNode();
            RadTreeNode radTreeNode366 = new RadTreeNode();
            RadTreeNode radTreeNode367 = new RadTreeNode();
            RadTreeNode radTreeNode368 = new RadTreeNode();
            RadTreeNode radTreeNode369 = new RadTreeNode();
            RadTreeNode radTreeNode370 = new RadTreeNode();
            RadTreeNode radTreeNode371 = new RadTreeNode();
            RadTreeNode radTreeNode372 = new RadTreeNode();
            RadTreeNode radTreeNode373 = new RadTreeNode();
            RadTreeNode radTreeNode374 = new RadTreeNode();
            RadTreeNode radTreeNode375 = new RadTreeNode();
            RadTreeNode radTreeNode376 = new RadTreeNode();
            RadTreeNode radTreeNode377 = new RadTreeNode();
            RadTreeNode radTreeNode378 = new RadTreeNode();
            RadTreeNode radTreeNode379 = new RadTreeNode();
            RadTreeNode radTreeNode380 = new RadTreeNode();
            RadTreeNode radTreeNode381 = new RadTreeNode();
            RadTreeNode radTreeNode382 = new RadTreeNode();
            RadTreeNode radTreeNode383 = new RadTreeNode();
            RadTreeNode radTreeNode384 = new RadTreeNode();
            RadTreeNode radTreeNode385 = new RadTreeNode();
            RadTreeNode radTreeNode386 = new RadTreeNode();
            RadTreeNode radTreeNode387 = new RadTreeNode();
            RadTreeNode radTreeNode388 = new RadTreeNode();
            RadTreeNode radTreeNode389 = new RadTreeNode();
            RadTreeNode radTreeNode390 = new RadTreeNode();
            RadTreeNode radTreeNode391 = new RadTreeNode();
            RadTreeNode radTreeNode392 = new RadTreeNode();
            RadTreeNode radTreeNode393 = new RadTreeNode();
            RadTreeNode radTreeNode394 = new RadTreeNode();
            RadTreeNode radTreeNode395 = new RadTreeNode();
            RadTreeNode radTreeNode396 = new RadTreeNode();
            RadTreeNode radTreeNode397 = new RadTreeNode();
            RadTreeNode radTreeNode398 = new RadTreeNode();
            RadTreeNode radTreeNode399 = new RadTreeNode();
            RadTreeNode radTreeNode400 = new RadTreeNode();
            RadTreeNode radTreeNode401 = new RadTreeNode();
            RadTreeNode radTreeNode402 = new RadTreeNode();
            RadTreeNode radTreeNode403 = new RadTreeNode();
            RadTreeNode radTreeNode404 = new RadTreeNode();
            RadTreeNode radTreeNode405 = new RadTreeNode();
            RadTreeNode radTreeNode406 = new RadTreeNode();
            RadTreeNode radTreeNode407 = new RadTreeNode();
            RadTreeNode radTreeNode408 = new RadTreeNode();
            RadTreeNode radTreeNode409 = new RadTreeNode();
            RadTreeNode radTreeNode410 = new RadTreeNode();
            RadTreeNode radTreeNode411 = new RadTreeNode();
            RadTreeNode radTreeNode412 = new RadTreeNode();
            RadTreeNode radTreeNode413 = new RadTreeNode();
            RadTreeNode radTreeNode414 = new RadTreeNode();
            RadTreeNode radTreeNode415 = new RadTreeNode();
            RadTreeNode radTreeNode416 = new RadTreeNode();
            RadTreeNode radTreeNode417 = new RadTreeNode();
            RadTreeNode radTreeNode418 = new RadTreeNode();
            RadTreeNode radTreeNode419 = new RadTreeNode();
            RadTreeNode radTreeNode420 = new RadTreeNode();
            RadTreeNode radTreeNode421 = new RadTreeNode();
            RadTreeNode radTreeNode422 = new RadTreeNode();
            RadTreeNode radTreeNode423 = new RadTreeNode();
            RadTreeNode radTreeNode424 = new RadTreeNode();
            RadTreeNode radTreeNode425 = new RadTreeNode();
            RadTreeNode radTreeNode426 = new RadTreeNode();
            RadTreeNode radTreeNode427 = new RadTreeNode();
            RadTreeNode radTreeNode428 = new RadTreeNode();
            RadTreeNode radTreeNode429 = new RadTreeNode();
            RadTreeNode radTreeNode430 = new RadTreeNode();
            RadTreeNode radTreeNode431 = new RadTreeNode();
            RadTreeNode radTreeNode432 = new RadTreeNode();
            RadTreeNode radTreeNode433 = new RadTreeNode();
            RadTreeNode radTreeNode434 = new RadTreeNode();
            RadTreeNode radTreeNode435 = new RadTreeNode();
            RadTreeNode radTreeNode436 = new RadTreeNode();
            RadTreeNode radTreeNode437 = new RadTreeNode();
            RadTreeNode radTreeNode438 = new RadTreeNode();
            RadTreeNode radTreeNode439 = new RadTreeNode();
            RadTreeNode radTreeNode440 = new RadTreeNode();
            RadTreeNode radTreeNode441 = new RadTreeNode();
            RadTreeNode radTreeNode442 = new RadTreeNode();
            RadTreeNode radTreeNode443 = new RadTreeNode();
            RadTreeNode radTreeNode444 = new RadTreeNode();
            RadTreeNode radTreeNode445 = new RadTreeNode();
            RadTreeNode radTreeNode446 = new RadTreeNode();
            RadTreeNode radTreeNode447 = new RadTreeNode();
            RadTreeNode radTreeNode448 = new RadTreeNode();
            RadTreeNode radTreeNode449 = new RadTreeNode();
            RadTreeNode radTreeNode450 = new RadTreeNode();
            RadTreeNode radTreeNode451 = new RadTreeNode();
            RadTreeNode radTreeNode452 = new RadTreeNode();
            RadTreeNode radTreeNode453 = new RadTreeNode();
            RadTreeNode radTreeNode454 = new RadTreeNode();
            RadTreeNode radTreeNode455 = new RadTreeNode();
            RadTreeNode radTreeNode456 = new RadTreeNode();
            RadTreeNode radTreeNode457 = new RadTreeNode();
            RadTreeNode radTreeNode458 = new RadTreeNode();
            RadTreeNode radTreeNode459 = new RadTreeNode();
            RadTreeNode radTreeNode460 = new RadTreeNode();
            RadTreeNode radTreeNode461 = new RadTreeNode();
            RadTreeNode radTreeNode462 = new RadTreeNode();
            RadTreeNode radTreeNode463 = new RadTreeNode();
            RadTreeNode radTreeNode464 = new RadTreeNode();
            RadTreeNode radTreeNode465 = new RadTreeNode();
            RadTreeNode radTreeNode466 = new RadTreeNode();
            RadTreeNode radTreeNode467 = new RadTreeNode();
            RadTreeNode radTreeNode468 = new RadTreeNode();
            RadTreeNode radTreeNode469 = new RadTreeNode();
            RadTreeNode radTreeNode470 = new RadTreeNode();
            RadTreeNode radTreeNode471 = new RadTreeNode();
            RadTreeNode radTreeNode472 = new RadTreeNode();
            RadTreeNode radTreeNode473 = new RadTreeNode();
            RadTreeNode radTreeNode474 = new RadTreeNode();
            RadTreeNode radTreeNode475 = new RadTreeNode();
            RadTreeNode radTreeNode476 = new RadTreeNode();
            RadTreeNode radTreeNode477 = new RadTreeNode();
            RadTreeNode radTreeNode478 = new RadTreeNode();
            RadTreeNode radTreeNode479 = new RadTreeNode();
            RadTreeNode radTreeNode480 = new RadTreeNode();
            RadTreeNode radTreeNode481 = new RadTreeNode();
            RadTreeNode radTreeNode482 = new RadTreeNode();
            RadTreeNode radTreeNode483 = new RadTreeNode();
            RadTreeNode radTreeNode484 = new RadTreeNode();
            RadTreeNode radTreeNode485 = new RadTreeNode();
            RadTreeNode radTreeNode486 = new RadTreeNode();
            RadTreeNode radTreeNode487 = new RadTreeNode();
            RadTreeNode radTreeNode488 = new RadTreeNode();
            RadTreeNode radTreeNode489 = new RadTreeNode();
            RadTreeNode radTreeNode490 = new RadTreeNode();
            RadTreeNode radTreeNode491 = new RadTreeNode();
            RadTreeNode radTreeNode492 = new RadTreeNode();
            RadTreeNode radTreeNode493 = new RadTreeNode();
            RadTreeNode radTreeNode494 = new RadTreeNode();
            RadTreeNode radTreeNode495 = new RadTreeNode();
            RadTreeNode radTreeNode496 = new RadTreeNode();
            RadTreeNode radTreeNode497 = new RadTreeNode();
            RadTreeNode radTreeNode498 = new RadTreeNode();
            RadTreeNode radTreeNode499 = new RadTreeNode();
            RadTreeNode radTreeNode500 = new RadTreeNode();
            RadTreeNode radTreeNode501 = new RadTreeNode();
            RadTreeNode radTreeNode502 = new RadTreeNode();
            RadTreeNode radTreeNode503 = new RadTreeNode();
            RadTreeNode radTreeNode504 = new RadTreeNode();
            RadTreeNode radTreeNode505 = new RadTreeNode();
            RadTreeNode radTreeNode506 = new RadTreeNode();
            RadTreeNode radTreeNode507 = new RadTreeNode();
            RadTreeNode radTreeNode508 = new RadTreeNode();
            RadTreeNode radTreeNode509 = new RadTreeNode();
            RadTreeNode radTreeNode510 = new RadTreeNode();
            RadTreeNode radTreeNode511 = new RadTreeNode();
            RadTreeNode radTreeNode512 = new RadTreeNode();
            RadTreeNode radTreeNode513 = new RadTreeNode();
            RadTreeNode radTreeNode514 = new RadTreeNode();
            RadTreeNode radTreeNode515 = new RadTreeNode();
            RadTreeNode radTreeNode516 = new RadTreeNode();
            RadTreeNode radTreeNode517 = new RadTreeNode();
            RadTreeNode radTreeNode518 = new RadTreeNode();
            RadTreeNode radTreeNode519 = new RadTreeNode();
            RadTreeNode radTreeNode520 = new RadTreeNode();
            RadTreeNode radTreeNode521 = new RadTreeNode();
            RadTreeNode radTreeNode522 = new RadTreeNode();
            RadTreeNode radTreeNode523 = new RadTreeNode();
            RadTreeNode radTreeNode524 = new RadTreeNode();
            RadTreeNode radTreeNode525 = new RadTreeNode();
            RadTreeNode radTreeNode526 = new RadTreeNode();
            RadTreeNode radTreeNode527 = new RadTreeNode();
            RadTreeNode radTreeNode528 = new RadTreeNode();
            RadTreeNode radTreeNode529 = new RadTreeNode();
            RadTreeNode radTreeNode530 = new RadTreeNode();
            RadTreeNode radTreeNode531 = new RadTreeNode();
            RadTreeNode radTreeNode532 = new RadTreeNode();
            RadTreeNode radTreeNode533 = new RadTreeNode();
            RadTreeNode radTreeNode534 = new RadTreeNode();
            RadTreeNode radTreeNode535 = new RadTreeNode();
            RadTreeNode radTreeNode536 = new RadTreeNode();
            RadTreeNode radTreeNode537 = new RadTreeNode();
            RadTreeNode radTreeNode538 = new RadTreeNode();
            RadTreeNode radTreeNode539 = new RadTreeNode();
            RadTreeNode radTreeNode540 = new RadTreeNode();
            RadTreeNode radTreeNode541 = new RadTreeNode();
            RadTreeNode radTreeNode542 = new RadTreeNode();
            RadTreeNode radTreeNode543 = new RadTreeNode();
            RadTreeNode radTreeNode544 = new RadTreeNode();
            RadTreeNode radTreeNode545 = new RadTreeNode();
            RadTreeNode radTreeNode546 = new RadTreeNode();
            RadTreeNode radTreeNode547 = new RadTreeNode();
            RadTreeNode radTreeNode548 = new RadTreeNode();
            RadTreeNode radTreeNode549 = new RadTreeNode();
            RadTreeNode radTreeNode550 = new RadTreeNode();
            RadTreeNode radTreeNode551 = new RadTreeNode();
            RadTreeNode radTreeNode552 = new RadTreeNode();
            RadTreeNode radTreeNode553 = new RadTreeNode();
            RadTreeNode radTreeNode554 = new RadTreeNode();
            RadTreeNode radTreeNode555 = new RadTreeNode();
            RadTreeNode radTreeNode556 = new RadTreeNode();
            RadTreeNode radTreeNode557 = new RadTreeNode();
            RadTreeNode radTreeNode558 = new RadTreeNode();
            RadTreeNode radTreeNode559 = new RadTreeNode();
            RadTreeNode radTreeNode560 = new RadTreeNode();
            RadTreeNode radTreeNode561 = new RadTreeNode();
            RadTreeNode radTreeNode562 = new RadTreeNode();
            RadTreeNode radTreeNode563 = new RadTreeNode();
            RadTreeNode radTreeNode564 = new RadTreeNode();
            RadTreeNode radTreeNode565 = new RadTreeNode();
            RadTreeNode radTreeNode566 = new RadTreeNode();
            RadTreeNode radTreeNode567 = new RadTreeNode();
            RadTreeNode radTreeNode568 = new RadTreeNode();
            RadTreeNode radTreeNode569 = new RadTreeNode();
            RadTreeNode radTreeNode570 = new RadTreeNode();
            RadTreeNode radTreeNode571 = new RadTreeNode();
            RadTreeNode radTreeNode572 = new RadTreeNode();
            RadTreeNode radTreeNode573 = new RadTreeNode();
            RadTreeNode radTreeNode574 = new RadTreeNode();
            RadTreeNode radTreeNode575 = new RadTreeNode();
            RadTreeNode radTreeNode576 = new RadTreeNode();
            RadTreeNode radTreeNode577 = new RadTreeNode();
            RadTreeNode radTreeNode578 = new RadTreeNode();
            RadTreeNode radTreeNode579 = new RadTreeNode();
            radTreeView2.RightToLeft = RightToLeft.Yes;
            radTreeView2.Size = new Size(998, 487);
            radTreeView2.SpacingBetweenNodes = -1;
            radTreeView2.TabIndex = 2;
            radTreeView2.TreeIndent = 30;
            
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            buttonX1.ImageFixedSize = new Size(30, 30);
            buttonX1.ImageTextSpacing = 10;
            buttonX1.Location = new Point(4, 529);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(165, 45);
            buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            buttonX1.TabIndex = 3;
            buttonX1.Text = "ثبــــــــت";
            buttonX1.Click += buttonX1_Click;
           
            panel1.Controls.Add(toolStrip1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(1, 1);
            panel1.Name = "panel1";
            panel1.Size = new Size(1004, 29);
            panel1.TabIndex = 2;
            
            toolStrip1.BackgroundImage = (Image)resources.GetObject("toolStrip1.BackgroundImage");
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.Dock = DockStyle.Fill;
            toolStrip1.Items.AddRange(new ToolStripItem[2]
{
        toolStripButton1,
        toolStripButton2
});
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(1004, 29);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(23, 26);
            toolStripButton1.Text = "toolStripButton1";
            toolStripButton1.ToolTipText = "گذاشتن تیک برای همه گزینه ها";
            toolStripButton1.Click += toolStripButton1_Click;
            
            toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(23, 26);
            toolStripButton2.Text = "toolStripButton2";
            toolStripButton2.ToolTipText = "برداشتن تیک همه گزینه ها";
            toolStripButton2.Click += toolStripButton2_Click;
            
            radTreeView1.BackColor = SystemColors.Control;
            radTreeView1.Cursor = Cursors.Default;
            radTreeView1.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeView1.ForeColor = Color.Black;
            radTreeView1.ItemHeight = 35;
            radTreeView1.LineColor = Color.FromArgb(255, 192, 128);
            radTreeView1.Location = new Point(4, 32);
            radTreeView1.Name = "radTreeView1";
           
            radTreeNode324.BackColor = Color.Red;
            radTreeNode324.BackColor2 = Color.Maroon;
            radTreeNode324.CheckState = Telerik.WinControls.Enumerations.ToggleState.Indeterminate;
            radTreeNode324.Expanded = true;
            radTreeNode324.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode324.ForeColor = Color.White;
            radTreeNode324.GradientPercentage = 30f;
            radTreeNode324.GradientPercentage2 = 30f;
            radTreeNode324.GradientStyle = Telerik.WinControls.GradientStyles.Vista;
            radTreeNode324.Name = "Node1";
            
            radTreeNode325.CheckType = CheckType.CheckBox;
            radTreeNode325.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode325.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode325.Name = "Node5";
            radTreeNode325.Tag = "groups";
            radTreeNode325.Text = "گروه  حسابها";
            
            radTreeNode326.CheckType = CheckType.CheckBox;
            radTreeNode326.Expanded = true;
            radTreeNode326.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode326.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode326.Name = "Node2";
            radTreeNode326.Tag = "codingKolMoeen";
            radTreeNode326.Text = "حساب های کل و معین";
            
            radTreeNode327.CheckType = CheckType.CheckBox;
            radTreeNode327.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode327.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode327.Name = "Node6";
            radTreeNode327.Tag = "tafsili1Define";
            radTreeNode327.Text = "حساب تفصیلی 1";
            
            radTreeNode328.CheckType = CheckType.CheckBox;
            radTreeNode328.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode328.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode328.Name = "Node6";
            radTreeNode328.Tag = "tafsili2Define";
            radTreeNode328.Text = "حساب تفصیلی 2";

            radTreeNode329.CheckType = CheckType.CheckBox;
            radTreeNode329.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode329.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode329.Name = "Node8";
            radTreeNode329.Tag = "tafsili3Define";
            radTreeNode329.Text = "حساب تفصیلی 3";
            
            radTreeNode330.CheckType = CheckType.CheckBox;
            radTreeNode330.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode330.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode330.Name = "Node9";
            radTreeNode330.Tag = "tafsili4Define";
            radTreeNode330.Text = "حساب تفصیلی 4";
            
            radTreeNode331.CheckType = CheckType.CheckBox;
            radTreeNode331.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode331.Name = "Node242";
            radTreeNode331.Tag = "derakhtvarehhesab";
            radTreeNode331.Text = "درختواره حساب ها";
            
            radTreeNode332.CheckType = CheckType.CheckBox;
            radTreeNode332.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode332.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode332.Name = "Node168";
            radTreeNode332.Tag = "tafsilishenavar";
            radTreeNode332.Text = "تفصیلی شناور";
            
            radTreeNode333.CheckType = CheckType.CheckBox;
            radTreeNode333.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode333.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode333.Name = "Node10";
            radTreeNode333.Tag = "units";
            radTreeNode333.Text = "معرفی واحدها";
            
            radTreeNode334.CheckType = CheckType.CheckBox;
            radTreeNode334.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode334.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode334.Name = "Node11";
            radTreeNode334.Tag = "productsScale";
            radTreeNode334.Text = "تعیین نسبت بین واحدها";
            
            radTreeNode335.CheckType = CheckType.CheckBox;
            radTreeNode335.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode335.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode335.Name = "Node12";
            radTreeNode335.Tag = "productsGroup";
            radTreeNode335.Text = "گروه بندی کالاها";
            
            radTreeNode336.CheckType = CheckType.CheckBox;
            radTreeNode336.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode336.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode336.Name = "Node132";
            radTreeNode336.Tag = "productsPlaceGroup";
            radTreeNode336.Text = "محل فیزیکی کالا";
            
            radTreeNode337.CheckType = CheckType.CheckBox;
            radTreeNode337.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode337.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode337.Name = "Node13";
            radTreeNode337.Tag = "af";
            radTreeNode337.Text = "تعیین درصد ارزش افزوده";
            
            radTreeNode338.CheckType = CheckType.CheckBox;
            radTreeNode338.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode338.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode338.Name = "Node14";
            radTreeNode338.Tag = "contactsSimple1";
            radTreeNode338.Text = "معرفی اشخاص";
            
            radTreeNode339.CheckType = CheckType.CheckBox;
            radTreeNode339.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode339.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode339.Name = "Node16";
            radTreeNode339.Tag = "depo";
            radTreeNode339.Text = "معرفی انبارها";
            
            radTreeNode340.CheckType = CheckType.CheckBox;
            radTreeNode340.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode340.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode340.Name = "Node15";
            radTreeNode340.Tag = "products";
            radTreeNode340.Text = "معرفی کالا";
            
            radTreeNode341.CheckType = CheckType.CheckBox;
            radTreeNode341.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode341.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode341.Name = "Node243";
            radTreeNode341.Tag = "khadamat";
            radTreeNode341.Text = "معرفی خدمات";
            
            radTreeNode342.CheckType = CheckType.CheckBox;
            radTreeNode342.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode342.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode342.Name = "Node165";
            radTreeNode342.Tag = "costcenter";
            radTreeNode342.Text = "مرکز هزینه";
            
            radTreeNode343.CheckType = CheckType.CheckBox;
            radTreeNode343.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode343.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode343.Name = "Node166";
            radTreeNode343.Tag = "daramadcenter";
            radTreeNode343.Text = "مرکز درآمد";
            
            radTreeNode344.CheckType = CheckType.CheckBox;
            radTreeNode344.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode344.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode344.Name = "Node167";
            radTreeNode344.Tag = "project";
            radTreeNode344.Text = "پروژه";
            
            radTreeNode345.CheckType = CheckType.CheckBox;
            radTreeNode345.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode345.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode345.Name = "Node16";
            radTreeNode345.Tag = "us";
            radTreeNode345.Text = "مشخصات خودمان";
            
            radTreeNode346.CheckType = CheckType.CheckBox;
            radTreeNode346.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode346.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode346.Name = "Node222";
            radTreeNode346.Tag = "definearztype";
            radTreeNode346.Text = "معرفی انواع ارز";
            
            radTreeNode347.CheckType = CheckType.CheckBox;
            radTreeNode347.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode347.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode347.Name = "Node223";
            radTreeNode347.Tag = "definearzprice";
            radTreeNode347.Text = "معرفی نرخ ارز";
            
            radTreeNode348.CheckType = CheckType.CheckBox;
            radTreeNode348.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode348.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode348.Name = "Node17";
            radTreeNode348.Tag = "bank2";
            radTreeNode348.Text = "معرفی بانک های مشتریان";
            
            radTreeNode349.CheckType = CheckType.CheckBox;
            radTreeNode349.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode349.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode349.Name = "Node18";
            radTreeNode349.Tag = "bank1";
            radTreeNode349.Text = "معرفی بانک های خودمان";
            
            radTreeNode350.CheckType = CheckType.CheckBox;
            radTreeNode350.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode350.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode350.Name = "Node19";
            radTreeNode350.Tag = "sandoqdefine";
            radTreeNode350.Text = "معرفی صندوق";
            
            radTreeNode351.CheckType = CheckType.CheckBox;
            radTreeNode351.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode351.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode351.Name = "Node20";
            radTreeNode351.Tag = "avaleDore";
            radTreeNode351.Text = "اول دوره";

            radTreeNode324.Nodes.AddRange(new RadTreeNode[27]
            {
        radTreeNode325,
        radTreeNode326,
        radTreeNode327,
        radTreeNode328,
        radTreeNode329,
        radTreeNode330,
        radTreeNode331,
        radTreeNode332,
        radTreeNode333,
        radTreeNode334,
        radTreeNode335,
        radTreeNode336,
        radTreeNode337,
        radTreeNode338,
        radTreeNode339,
        radTreeNode340,
        radTreeNode341,
        radTreeNode342,
        radTreeNode343,
        radTreeNode344,
        radTreeNode345,
        radTreeNode346,
        radTreeNode347,
        radTreeNode348,
        radTreeNode349,
        radTreeNode350,
        radTreeNode351
            });
            radTreeNode324.Tag = "1";
            radTreeNode324.Text = "پرونده ها";
            radTreeNode324.TextAlignment = ContentAlignment.BottomCenter;
            
            radTreeNode352.BackColor = Color.Red;
            radTreeNode352.BackColor2 = Color.Maroon;
            radTreeNode352.Expanded = true;
            radTreeNode352.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode352.ForeColor = Color.White;
            radTreeNode352.GradientPercentage = 30f;
            radTreeNode352.GradientPercentage2 = 30f;
            radTreeNode352.GradientStyle = Telerik.WinControls.GradientStyles.Vista;
            radTreeNode352.Name = "Node7";
            
            radTreeNode353.CheckType = CheckType.CheckBox;
            radTreeNode353.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode353.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode353.Name = "Node21";
            radTreeNode353.Tag = "sanadHesabdari";
            radTreeNode353.Text = "صدور سند حسابداری";
            
            radTreeNode354.CheckType = CheckType.CheckBox;
            radTreeNode354.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode354.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode354.Name = "Node172";
            radTreeNode354.Tag = "hesabQuickSave";
            radTreeNode354.Text = "ثبت سریع حساب";
            
            radTreeNode355.CheckType = CheckType.CheckBox;
            radTreeNode355.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode355.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode355.Name = "Node178";
            radTreeNode355.Tag = "hesabtohesab";
            radTreeNode355.Text = "حساب به حساب";
            
            radTreeNode356.CheckType = CheckType.CheckBox;
            radTreeNode356.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode356.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode356.Name = "Node146";
            radTreeNode356.Tag = "sortCodes";
            radTreeNode356.Text = "مرتب سازی اسناد";
            
            radTreeNode357.CheckType = CheckType.CheckBox;
            radTreeNode357.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode357.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode357.Name = "Node215";
            radTreeNode357.Tag = "edghamasnad";
            radTreeNode357.Text = "ادغام اسناد";
            
            radTreeNode358.CheckType = CheckType.CheckBox;
            radTreeNode358.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode358.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode358.Name = "Node252";
            radTreeNode358.Tag = "hesabhayemovaqat";
            radTreeNode358.Text = "بستن حساب های موقت";
            
            radTreeNode359.CheckType = CheckType.CheckBox;
            radTreeNode359.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode359.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode359.Name = "Node253";
            radTreeNode359.Tag = "changehesabdaricoding";
            radTreeNode359.Text = "تغییر کدینگ اسناد حسابداری";
            
            radTreeNode360.CheckType = CheckType.CheckBox;
            radTreeNode360.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode360.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode360.Name = "Node144";
            radTreeNode360.Tag = "tarazMain";
            radTreeNode360.Text = "مرور حساب ها";
            
            radTreeNode361.CheckType = CheckType.CheckBox;
            radTreeNode361.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode361.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode361.Name = "Node144";
            radTreeNode361.Tag = "daftarRooznameh";
            radTreeNode361.Text = "دفتر روزنامه";
            
            radTreeNode362.CheckType = CheckType.CheckBox;
            radTreeNode362.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode362.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode362.Name = "Node216";
            radTreeNode362.Tag = "DaftarRooznamehMahaneh";
            radTreeNode362.Text = "دفتر روزنامه ماهانه";
            
            radTreeNode363.CheckType = CheckType.CheckBox;
            radTreeNode363.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode363.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode363.Name = "Node145";
            radTreeNode363.Tag = "daftarKol";
            radTreeNode363.Text = "دفتر کل";
            
            radTreeNode364.CheckType = CheckType.CheckBox;
            radTreeNode364.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode364.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode364.Name = "Node212";
            radTreeNode364.Tag = "tarazazemayeshikol2col";
            radTreeNode364.Text = "تراز آزمایشی 2 ستونی در سطح کل";
            
            radTreeNode365.CheckType = CheckType.CheckBox;
            radTreeNode365.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode365.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode365.Name = "Node213";
            radTreeNode365.Tag = "tarazazemayeshikol4col";
            radTreeNode365.Text = "تراز آزمایشی 4 ستونی در سطح کل";
            
            radTreeNode366.CheckType = CheckType.CheckBox;
            radTreeNode366.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode366.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode366.Name = "Node246";
            radTreeNode366.Tag = "tarazazemayeshikol6col";
            radTreeNode366.Text = "تراز آزمایشی 6 ستونی در سطح کل";

            radTreeNode367.CheckType = CheckType.CheckBox;
            radTreeNode367.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode367.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode367.Name = "Node214";
            radTreeNode367.Tag = "tarazazemayeshimoeen2col";
            radTreeNode367.Text = "تراز آزمایشی 2 ستونی در سطح معین";

            radTreeNode368.CheckType = CheckType.CheckBox;
            radTreeNode368.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode368.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode368.Name = "Node217";
            radTreeNode368.Tag = "tarazazemayeshimoeen4col";
            radTreeNode368.Text = "تراز آزمایشی 4 ستونی در سطح معین";

            radTreeNode369.CheckType = CheckType.CheckBox;
            radTreeNode369.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode369.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode369.Name = "Node220";
            radTreeNode369.Tag = "taraznameh";
            radTreeNode369.Text = "ترازنامه";

            radTreeNode370.CheckType = CheckType.CheckBox;
            radTreeNode370.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode370.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode370.Name = "Node248";
            radTreeNode370.Tag = "vam";
            radTreeNode370.Text = "مدیریت وام";

            radTreeNode371.CheckType = CheckType.CheckBox;
            radTreeNode371.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode371.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode371.Name = "Node250";
            radTreeNode371.Tag = "tahrirdafater";
            radTreeNode371.Text = "تحریر دفاتر";

            radTreeNode352.Nodes.AddRange(new RadTreeNode[19]
            {
        radTreeNode353,
        radTreeNode354,
        radTreeNode355,
        radTreeNode356,
        radTreeNode357,
        radTreeNode358,
        radTreeNode359,
        radTreeNode360,
        radTreeNode361,
        radTreeNode362,
        radTreeNode363,
        radTreeNode364,
        radTreeNode365,
        radTreeNode366,
        radTreeNode367,
        radTreeNode368,
        radTreeNode369,
        radTreeNode370,
        radTreeNode371
            });
            radTreeNode352.Text = "حسابداری";

            radTreeNode372.BackColor = Color.Red;
            radTreeNode372.BackColor2 = Color.Maroon;
            radTreeNode372.Expanded = true;
            radTreeNode372.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode372.ForeColor = Color.White;
            radTreeNode372.GradientPercentage = 30f;
            radTreeNode372.GradientPercentage2 = 30f;
            radTreeNode372.GradientStyle = Telerik.WinControls.GradientStyles.Vista;
            radTreeNode372.Name = "Node22";

            radTreeNode373.CheckType = CheckType.CheckBox;
            radTreeNode373.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode373.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode373.Name = "Node23";
            radTreeNode373.Tag = "mainFormKharid";
            radTreeNode373.Text = "فاکتور خرید";

            radTreeNode374.CheckType = CheckType.CheckBox;
            radTreeNode374.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode374.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode374.Name = "Node24";
            radTreeNode374.Tag = "mainFormForoosh";
            radTreeNode374.Text = "فاکتور فروش";

            radTreeNode375.CheckType = CheckType.CheckBox;
            radTreeNode375.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode375.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode375.Name = "Node25";
            radTreeNode375.Tag = "mainFormBKharid";
            radTreeNode375.Text = "فاکتور برگشت از خرید";

            radTreeNode376.CheckType = CheckType.CheckBox;
            radTreeNode376.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode376.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode376.Name = "Node26";
            radTreeNode376.Tag = "mainFormBForoosh";
            radTreeNode376.Text = "فاکتور برگشت از فروش";

            radTreeNode377.CheckType = CheckType.CheckBox;
            radTreeNode377.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode377.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode377.Name = "Node27";
            radTreeNode377.Tag = "mainFormPAmani";
            radTreeNode377.Text = "پرداخت کالای امانی";

            radTreeNode378.CheckType = CheckType.CheckBox;
            radTreeNode378.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode378.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode378.Name = "Node28";
            radTreeNode378.Tag = "mainFormDAmani";
            radTreeNode378.Text = "دریافت کالای امانی";

            radTreeNode379.CheckType = CheckType.CheckBox;
            radTreeNode379.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode379.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode379.Name = "Node135";
            radTreeNode379.Tag = "MainFormResid";
            radTreeNode379.Text = "رسید انبار";

            radTreeNode380.CheckType = CheckType.CheckBox;
            radTreeNode380.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode380.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode380.Name = "Node136";
            radTreeNode380.Tag = "MainFormHavaleh";
            radTreeNode380.Text = "حواله انبار";

            radTreeNode381.CheckType = CheckType.CheckBox;
            radTreeNode381.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode381.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode381.Name = "Node164";
            radTreeNode381.Tag = "mainFormZayeat";
            radTreeNode381.Text = "ضایعات";

            radTreeNode382.CheckType = CheckType.CheckBox;
            radTreeNode382.Expanded = true;
            radTreeNode382.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode382.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode382.Name = "Node29";
            radTreeNode382.Tag = "mainFormPishFactorForoosh";
            radTreeNode382.Text = "پیش فاکتور فروش";

            radTreeNode383.CheckType = CheckType.CheckBox;
            radTreeNode383.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode383.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode383.Name = "Node30";
            radTreeNode383.Tag = "anbarToAnbar";
            radTreeNode383.Text = "انتقال بین انبارها";

            radTreeNode384.CheckType = CheckType.CheckBox;
            radTreeNode384.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode384.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode384.Name = "Node176";
            radTreeNode384.Tag = "darkhastkharid";
            radTreeNode384.Text = "درخواست خرید";

            radTreeNode385.CheckType = CheckType.CheckBox;
            radTreeNode385.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode385.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode385.Name = "Node208";
            radTreeNode385.Tag = "reportdktafkiki";
            radTreeNode385.Text = "گزارش درخواست خرید تفکیکی";

            radTreeNode386.CheckType = CheckType.CheckBox;
            radTreeNode386.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode386.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode386.Name = "Node116";
            radTreeNode386.Tag = "factorsearch";
            radTreeNode386.Text = "جستجوی فاکتور";

            radTreeNode387.CheckType = CheckType.CheckBox;
            radTreeNode387.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode387.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode387.Name = "Node117";
            radTreeNode387.Tag = "pricelist";
            radTreeNode387.Text = "لیست قیمت";

            radTreeNode388.CheckType = CheckType.CheckBox;
            radTreeNode388.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode388.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode388.Name = "Node118";
            radTreeNode388.Tag = "pricelisttype";
            radTreeNode388.Text = "معرفی انواع قیمت در لیست قیمت";

            radTreeNode389.CheckType = CheckType.CheckBox;
            radTreeNode389.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode389.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode389.Name = "Node123";
            radTreeNode389.Tag = "evbera";
            radTreeNode389.Text = "صندوق فروشگاهی";

            radTreeNode390.CheckType = CheckType.CheckBox;
            radTreeNode390.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode390.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode390.Name = "Node149";
            radTreeNode390.Tag = "motoriReport1";
            radTreeNode390.Text = "گزارش تسویه پیک";

            radTreeNode391.CheckType = CheckType.CheckBox;
            radTreeNode391.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode391.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode391.Name = "Node151";
            radTreeNode391.Tag = "bijak";
            radTreeNode391.Text = "بیجک باربری";

            radTreeNode392.CheckType = CheckType.CheckBox;
            radTreeNode392.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode392.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode392.Name = "Node244";
            radTreeNode392.Tag = "estelamkala";
            radTreeNode392.Text = "استعلام قیمت کالا";

            radTreeNode372.Nodes.AddRange(new RadTreeNode[20]
            {
        radTreeNode373,
        radTreeNode374,
        radTreeNode375,
        radTreeNode376,
        radTreeNode377,
        radTreeNode378,
        radTreeNode379,
        radTreeNode380,
        radTreeNode381,
        radTreeNode382,
        radTreeNode383,
        radTreeNode384,
        radTreeNode385,
        radTreeNode386,
        radTreeNode387,
        radTreeNode388,
        radTreeNode389,
        radTreeNode390,
        radTreeNode391,
        radTreeNode392
            });
            radTreeNode372.Text = "خرید و فروش";

            radTreeNode393.BackColor = Color.Red;
            radTreeNode393.BackColor2 = Color.Maroon;
            radTreeNode393.Expanded = true;
            radTreeNode393.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode393.ForeColor = Color.FromArgb(255, 255, 255);
            radTreeNode393.GradientPercentage = 30f;
            radTreeNode393.GradientPercentage2 = 30f;
            radTreeNode393.GradientStyle = Telerik.WinControls.GradientStyles.Vista;
            radTreeNode393.Name = "Node31";

            radTreeNode394.CheckType = CheckType.CheckBox;
            radTreeNode394.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode394.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode394.Name = "Node32";
            radTreeNode394.Tag = "daryaft";
            radTreeNode394.Text = "دریافت";

            radTreeNode395.CheckType = CheckType.CheckBox;
            radTreeNode395.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode395.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode395.Name = "Node156";
            radTreeNode395.Tag = "daryaftlist1";
            radTreeNode395.Text = "لیست دریافت";

            radTreeNode396.CheckType = CheckType.CheckBox;
            radTreeNode396.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode396.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode396.Name = "Node33";
            radTreeNode396.Tag = "pardakht";
            radTreeNode396.Text = "پرداخت";

            radTreeNode397.CheckType = CheckType.CheckBox;
            radTreeNode397.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode397.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode397.Name = "Node157";
            radTreeNode397.Tag = "pardakhtlist1";
            radTreeNode397.Text = "لیست پرداخت";

            radTreeNode398.CheckType = CheckType.CheckBox;
            radTreeNode398.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode398.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode398.Name = "Node34";
            radTreeNode398.Tag = "hazineh";
            radTreeNode398.Text = "ثبت هزینه";

            radTreeNode399.CheckType = CheckType.CheckBox;
            radTreeNode399.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode399.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode399.Name = "Node133";
            radTreeNode399.Tag = "sayerDaramadha";
            radTreeNode399.Text = "سایر درآمدها";

            radTreeNode400.CheckType = CheckType.CheckBox;
            radTreeNode400.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode400.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode400.Name = "Node35";
            radTreeNode400.Tag = "varizNaqdi";
            radTreeNode400.Text = "جابجایی بین صندوق ها و بانک ها";

            radTreeNode401.CheckType = CheckType.CheckBox;
            radTreeNode401.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode401.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode401.Name = "Node90";
            radTreeNode401.Tag = "VarizSoodeBanki";
            radTreeNode401.Text = "واریز سود بانکی";

            radTreeNode402.CheckType = CheckType.CheckBox;
            radTreeNode402.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode402.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode402.Name = "Node36";
            radTreeNode402.Tag = "chequeToHesab";
            radTreeNode402.Text = "گذاشتن چک به حساب";

            radTreeNode403.CheckType = CheckType.CheckBox;
            radTreeNode403.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode403.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode403.Name = "Node37";
            radTreeNode403.Tag = "vosooleChequeCustomer";
            radTreeNode403.Text = "وصول چک مشتری";

            radTreeNode404.CheckType = CheckType.CheckBox;
            radTreeNode404.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode404.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode404.Name = "Node38";
            radTreeNode404.Tag = "vosooleChequeUS";
            radTreeNode404.Text = "وصول چک خودمان";

            radTreeNode405.CheckType = CheckType.CheckBox;
            radTreeNode405.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode405.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode405.Name = "Node39";
            radTreeNode405.Tag = "naqdChequeCustomer";
            radTreeNode405.Text = "نقد کردن چک مشتری";

            radTreeNode406.CheckType = CheckType.CheckBox;
            radTreeNode406.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode406.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode406.Name = "Node40";
            radTreeNode406.Tag = "naqdChequeUS";
            radTreeNode406.Text = "نقد کردن چک خودمان";

            radTreeNode407.CheckType = CheckType.CheckBox;
            radTreeNode407.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode407.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode407.Name = "Node41";
            radTreeNode407.Tag = "bargashtChequeCustomer";
            radTreeNode407.Text = "برگشت چک مشتری";

            radTreeNode408.CheckType = CheckType.CheckBox;
            radTreeNode408.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode408.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode408.Name = "Node42";
            radTreeNode408.Tag = "bargashtChequeUS";
            radTreeNode408.Text = "برگشت چک خودمان";

            radTreeNode409.CheckType = CheckType.CheckBox;
            radTreeNode409.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode409.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode409.Name = "Node131";
            radTreeNode409.Tag = "chequeprint";
            radTreeNode409.Text = "چاپ چک";

            radTreeNode410.CheckType = CheckType.CheckBox;
            radTreeNode410.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode410.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode410.Name = "Node175";
            radTreeNode410.Tag = "rascheque";
            radTreeNode410.Text = "راس گیری چک";

            radTreeNode411.CheckType = CheckType.CheckBox;
            radTreeNode411.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode411.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode411.Name = "Node206";
            radTreeNode411.Tag = "chequelistus";
            radTreeNode411.Text = "مشاهده لیست چکهای قابل وصول خودمان در ابتدای برنامه";

            radTreeNode412.CheckType = CheckType.CheckBox;
            radTreeNode412.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode412.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode412.Name = "Node207";
            radTreeNode412.Tag = "chequelistcustomer";
            radTreeNode412.Text = "مشاهده لیست چکهای قابل وصول مشتریان در ابتدای برنامه";

            radTreeNode393.Nodes.AddRange(new RadTreeNode[19]
            {
        radTreeNode394,
        radTreeNode395,
        radTreeNode396,
        radTreeNode397,
        radTreeNode398,
        radTreeNode399,
        radTreeNode400,
        radTreeNode401,
        radTreeNode402,
        radTreeNode403,
        radTreeNode404,
        radTreeNode405,
        radTreeNode406,
        radTreeNode407,
        radTreeNode408,
        radTreeNode409,
        radTreeNode410,
        radTreeNode411,
        radTreeNode412
            });
            radTreeNode393.Text = "خزانه داری";

            radTreeNode413.BackColor = Color.Red;
            radTreeNode413.BackColor2 = Color.Maroon;
            radTreeNode413.Expanded = true;
            radTreeNode413.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode413.ForeColor = Color.FromArgb(255, 255, 255);
            radTreeNode413.GradientPercentage = 30f;
            radTreeNode413.GradientPercentage2 = 30f;
            radTreeNode413.GradientStyle = Telerik.WinControls.GradientStyles.Vista;
            radTreeNode413.Name = "Node43";

            radTreeNode414.CheckType = CheckType.CheckBox;
            radTreeNode414.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode414.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode414.Name = "Node46";
            radTreeNode414.Tag = "cardexMRSetting1";
            radTreeNode414.Text = "کاردکس مقداری ریالی";

            radTreeNode415.CheckType = CheckType.CheckBox;
            radTreeNode415.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode415.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode415.Name = "Node73";
            radTreeNode415.Tag = "cardexMSetting1";
            radTreeNode415.Text = "کاردکس مقداری";

            radTreeNode416.CheckType = CheckType.CheckBox;
            radTreeNode416.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode416.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode416.Name = "Node47";
            radTreeNode416.Tag = "cardexOneProduct";
            radTreeNode416.Text = "کاردکس یک  کالا";

            radTreeNode417.CheckType = CheckType.CheckBox;
            radTreeNode417.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode417.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode417.Name = "Node119";
            radTreeNode417.Tag = "cardexADate";
            radTreeNode417.Text = "عملکرد در بازه تاریخ";

            radTreeNode418.CheckType = CheckType.CheckBox;
            radTreeNode418.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode418.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode418.Name = "Node48";
            radTreeNode418.Tag = "daftarKolRooznameh";
            radTreeNode418.Text = "دفتر کل و روزنامه";

            radTreeNode419.CheckType = CheckType.CheckBox;
            radTreeNode419.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode419.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode419.Name = "Node115";
            radTreeNode419.Tag = "hazinehdaramad";
            radTreeNode419.Text = "هزینه و درآمد";

            radTreeNode420.CheckType = CheckType.CheckBox;
            radTreeNode420.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode420.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode420.Name = "Node49";
            radTreeNode420.Tag = "asnadDaryaftani";
            radTreeNode420.Text = "دفتر اسناد دریافتنی";

            radTreeNode421.CheckType = CheckType.CheckBox;
            radTreeNode421.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode421.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode421.Name = "Node50";
            radTreeNode421.Tag = "asnadPardakhtaniUS";
            radTreeNode421.Text = "دفتر اسناد پرداختنی";

            radTreeNode422.CheckType = CheckType.CheckBox;
            radTreeNode422.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode422.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode422.Name = "Node51";
            radTreeNode422.Tag = "darjaryanVosool";
            radTreeNode422.Text = "اسناد در جریان وصول";

            radTreeNode423.CheckType = CheckType.CheckBox;
            radTreeNode423.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode423.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode423.Name = "Node52";
            radTreeNode423.Tag = "vagozarshodehCustomer";
            radTreeNode423.Text = "اسناد واگذار شده مشتری";

            radTreeNode424.CheckType = CheckType.CheckBox;
            radTreeNode424.Expanded = true;
            radTreeNode424.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode424.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode424.Name = "Node53";
            radTreeNode424.Tag = "vosoolShodeh";
            radTreeNode424.Text = "اسناد وصول شده مشتری";

            radTreeNode425.CheckType = CheckType.CheckBox;
            radTreeNode425.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode425.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode425.Name = "Node87";
            radTreeNode425.Tag = "vosoolShodehUS";
            radTreeNode425.Text = "اسناد وصول شده خودمان";

            radTreeNode426.CheckType = CheckType.CheckBox;
            radTreeNode426.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode426.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode426.Name = "Node88";
            radTreeNode426.Tag = "naqdShodehCustomer";
            radTreeNode426.Text = "اسناد نقد شده مشتری";

            radTreeNode427.CheckType = CheckType.CheckBox;
            radTreeNode427.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode427.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode427.Name = "Node89";
            radTreeNode427.Tag = "naqdShodehUS";
            radTreeNode427.Text = "اسناد نقد شده خودمان";

            radTreeNode428.CheckType = CheckType.CheckBox;
            radTreeNode428.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode428.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode428.Name = "Node54";
            radTreeNode428.Tag = "bargashtiCustomer";
            radTreeNode428.Text = "اسناد برگشتی مشتری";

            radTreeNode429.CheckType = CheckType.CheckBox;
            radTreeNode429.Expanded = true;
            radTreeNode429.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode429.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode429.Name = "Node55";
            radTreeNode429.Tag = "bargashtiUS";
            radTreeNode429.Text = "اسناد برگشتی خودمان";

            radTreeNode430.CheckType = CheckType.CheckBox;
            radTreeNode430.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode430.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode430.Name = "Node56";
            radTreeNode430.Tag = "daftarTotalCheques";
            radTreeNode430.Text = "دفتر کل اسناد";

            radTreeNode431.CheckType = CheckType.CheckBox;
            radTreeNode431.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode431.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode431.Name = "Node57";
            radTreeNode431.Tag = "chequeHistory";
            radTreeNode431.Text = "تاریخچه یک چک";

            radTreeNode432.CheckType = CheckType.CheckBox;
            radTreeNode432.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode432.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode432.Name = "Node58";
            radTreeNode432.Tag = "mojoodiBank";
            radTreeNode432.Text = "موجودی بانک ها";

            radTreeNode433.CheckType = CheckType.CheckBox;
            radTreeNode433.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode433.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode433.Name = "Node59";
            radTreeNode433.Tag = "mojoodiEvbera";
            radTreeNode433.Text = "موجودی صندوق ها";

            radTreeNode434.CheckType = CheckType.CheckBox;
            radTreeNode434.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode434.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode434.Name = "Node60";
            radTreeNode434.Tag = "bedehkaran";
            radTreeNode434.Text = "بدهکاران";

            radTreeNode435.CheckType = CheckType.CheckBox;
            radTreeNode435.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode435.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode435.Name = "Node61";
            radTreeNode435.Tag = "bestankaran";
            radTreeNode435.Text = "بستانکاران";

            radTreeNode436.CheckType = CheckType.CheckBox;
            radTreeNode436.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode436.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode436.Name = "Node62";
            radTreeNode436.Tag = "soorathesabeAshkhas";
            radTreeNode436.Text = "صورتحساب اشخاص";

            radTreeNode437.CheckType = CheckType.CheckBox;
            radTreeNode437.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode437.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode437.Name = "Node210";
            radTreeNode437.Tag = "kfreport1";
            radTreeNode437.Text = "گزارش کلی فاکتورها";

            radTreeNode438.CheckType = CheckType.CheckBox;
            radTreeNode438.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode438.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode438.Name = "Node63";
            radTreeNode438.Tag = "getDateKharid";
            radTreeNode438.Text = "لیست فاکتورهای خرید";

            radTreeNode439.CheckType = CheckType.CheckBox;
            radTreeNode439.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode439.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode439.Name = "Node64";
            radTreeNode439.Tag = "getDateForoosh";
            radTreeNode439.Text = "لیست فاکتورهای فروش";

            radTreeNode440.CheckType = CheckType.CheckBox;
            radTreeNode440.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode440.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode440.Name = "Node65";
            radTreeNode440.Tag = "getDateBKharid";
            radTreeNode440.Text = "لیست فاکتورهای برگشت از خرید";

            radTreeNode441.CheckType = CheckType.CheckBox;
            radTreeNode441.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode441.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode441.Name = "Node66";
            radTreeNode441.Tag = "getDateBForoosh";
            radTreeNode441.Text = "لیست فاکتورهای برگشت از فروش";

            radTreeNode442.CheckType = CheckType.CheckBox;
            radTreeNode442.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode442.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode442.Name = "Node67";
            radTreeNode442.Tag = "getDateDAmani";
            radTreeNode442.Text = "لیست فاکتورهای دریافت امانی";

            radTreeNode443.CheckType = CheckType.CheckBox;
            radTreeNode443.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode443.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode443.Name = "Node68";
            radTreeNode443.Tag = "getDatePAmani";
            radTreeNode443.Text = "لیست فاکتورهای پرداخت امانی";

            radTreeNode444.CheckType = CheckType.CheckBox;
            radTreeNode444.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode444.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode444.Name = "Node69";
            radTreeNode444.Tag = "getDatePishFactorForoosh";
            radTreeNode444.Text = "لیست فاکتورهای پیش فاکتور فروش";

            radTreeNode445.CheckType = CheckType.CheckBox;
            radTreeNode445.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode445.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode445.Name = "Node70";
            radTreeNode445.Tag = "ex1";
            radTreeNode445.Text = "لیست کالاهای فروخته شده";

            radTreeNode446.CheckType = CheckType.CheckBox;
            radTreeNode446.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode446.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode446.Name = "Node71";
            radTreeNode446.Tag = "ex2";
            radTreeNode446.Text = "لیست کالاهای خریداری شده";

            radTreeNode447.CheckType = CheckType.CheckBox;
            radTreeNode447.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode447.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode447.Name = "Node148";
            radTreeNode447.Tag = "factorAvvaleDore";
            radTreeNode447.Text = "فاکتور اول دوره";

            radTreeNode448.CheckType = CheckType.CheckBox;
            radTreeNode448.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode448.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode448.Name = "Node72";
            radTreeNode448.Tag = "ex3";
            radTreeNode448.Text = "بهترین مشتریان از لحاظ تعداد و مبلغ فروش";

            radTreeNode449.CheckType = CheckType.CheckBox;
            radTreeNode449.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode449.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode449.Name = "Node82";
            radTreeNode449.Tag = "mojoodianbar";
            radTreeNode449.Text = "موجودی کالا در انبار";

            radTreeNode450.CheckType = CheckType.CheckBox;
            radTreeNode450.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode450.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode450.Name = "Node122";
            radTreeNode450.Tag = "mojoodioneproduct";
            radTreeNode450.Text = "موجودی یک کالا در انبار";

            radTreeNode451.CheckType = CheckType.CheckBox;
            radTreeNode451.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode451.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode451.Name = "Node179";
            radTreeNode451.Tag = "AnbarGardani1";
            radTreeNode451.Text = "انبار گردانی";

            radTreeNode452.CheckType = CheckType.CheckBox;
            radTreeNode452.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode452.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode452.Name = "Node169";
            radTreeNode452.Tag = "depoDifferent";
            radTreeNode452.Text = "مغایرت انبارها";

            radTreeNode453.CheckType = CheckType.CheckBox;
            radTreeNode453.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode453.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode453.Name = "Node171";
            radTreeNode453.Tag = "productsNoGardesh";
            radTreeNode453.Text = "کالاهای بدون گردش";

            radTreeNode454.CheckType = CheckType.CheckBox;
            radTreeNode454.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode454.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode454.Name = "Node221";
            radTreeNode454.Tag = "manfimiandore";
            radTreeNode454.Text = "موجودی منفی کالاها در میان دوره";

            radTreeNode455.CheckType = CheckType.CheckBox;
            radTreeNode455.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode455.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode455.Name = "Node251";
            radTreeNode455.Tag = "gardeshkala";
            radTreeNode455.Text = "گردش کالا";

            radTreeNode456.CheckType = CheckType.CheckBox;
            radTreeNode456.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode456.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode456.Name = "Node256";
            radTreeNode456.Tag = "khabekala";
            radTreeNode456.Text = "خواب کالاها";

            radTreeNode457.CheckType = CheckType.CheckBox;
            radTreeNode457.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode457.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode457.Name = "Node91";
            radTreeNode457.Tag = "ns";
            radTreeNode457.Text = "نقطه سفارش";

            radTreeNode458.CheckType = CheckType.CheckBox;
            radTreeNode458.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode458.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode458.Name = "Node245";
            radTreeNode458.Tag = "productsreport";
            radTreeNode458.Text = "گزارش کلی کالا";

            radTreeNode459.CheckType = CheckType.CheckBox;
            radTreeNode459.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode459.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode459.Name = "Node121";
            radTreeNode459.Tag = "tajmieekf";
            radTreeNode459.Text = "تجمیعی خرید و فروش";

            radTreeNode460.CheckType = CheckType.CheckBox;
            radTreeNode460.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode460.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode460.Name = "Node138";
            radTreeNode460.Tag = "tajmieekala";
            radTreeNode460.Text = "تجمیعی کالا";

            radTreeNode461.CheckType = CheckType.CheckBox;
            radTreeNode461.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode461.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode461.Name = "Node143";
            radTreeNode461.Tag = "inputoutputproduct";
            radTreeNode461.Text = "ورود و خروج کالا";

            radTreeNode462.CheckType = CheckType.CheckBox;
            radTreeNode462.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode462.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode462.Name = "Node159";
            radTreeNode462.Tag = "forooshCompare1";
            radTreeNode462.Text = "مغایرت فروش کالا";

            radTreeNode463.CheckType = CheckType.CheckBox;
            radTreeNode463.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode463.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode463.Name = "Node160";
            radTreeNode463.Tag = "userskf";
            radTreeNode463.Text = "آمار خرید و فروش کاربران";

            radTreeNode464.CheckType = CheckType.CheckBox;
            radTreeNode464.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode464.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode464.Name = "Node170";
            radTreeNode464.Tag = "averagePrice";
            radTreeNode464.Text = "میانگین قیمت خرید";

            radTreeNode465.CheckType = CheckType.CheckBox;
            radTreeNode465.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode465.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode465.Name = "Node161";
            radTreeNode465.Tag = "afezharnameh";
            radTreeNode465.Text = "اظهارنامه ارزش افزوده";

            radTreeNode466.CheckType = CheckType.CheckBox;
            radTreeNode466.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode466.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode466.Name = "Node162";
            radTreeNode466.Tag = "moamelatfasli";
            radTreeNode466.Text = "معاملات فصلی";

            radTreeNode467.CheckType = CheckType.CheckBox;
            radTreeNode467.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode467.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode467.Name = "Node163";
            radTreeNode467.Tag = "factorhistory";
            radTreeNode467.Text = "سابقه فاکتورها";

            radTreeNode468.CheckType = CheckType.CheckBox;
            radTreeNode468.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode468.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode468.Name = "Node177";
            radTreeNode468.Tag = "customerhistoryreport";
            radTreeNode468.Text = "تاریخچه مشتریان";

            radTreeNode469.CheckType = CheckType.CheckBox;
            radTreeNode469.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode469.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode469.Name = "Node219";
            radTreeNode469.Tag = "tasviyehdate";
            radTreeNode469.Text = "سررسید فاکتورها";

            radTreeNode470.CheckType = CheckType.CheckBox;
            radTreeNode470.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode470.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode470.Name = "Node86";
            radTreeNode470.Tag = "sz";
            radTreeNode470.Text = "سود و زیان";

            radTreeNode471.CheckType = CheckType.CheckBox;
            radTreeNode471.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode471.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode471.Name = "Node239";
            radTreeNode471.Tag = "ManagementReport1";
            radTreeNode471.Text = "پنل مدیریتی";

            radTreeNode472.CheckType = CheckType.CheckBox;
            radTreeNode472.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode472.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode472.Name = "Node240";
            radTreeNode472.Tag = "samanehmoadian";
            radTreeNode472.Text = "سامانه مودیان";

            radTreeNode473.CheckType = CheckType.CheckBox;
            radTreeNode473.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode473.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode473.Name = "Node241";
            radTreeNode473.Tag = "sarmayeh";
            radTreeNode473.Text = "سرمایه";

            radTreeNode474.CheckType = CheckType.CheckBox;
            radTreeNode474.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode474.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode474.Name = "Node247";
            radTreeNode474.Tag = "amanireport";
            radTreeNode474.Text = "گزارش کلی فاکتورها";

            radTreeNode475.CheckType = CheckType.CheckBox;
            radTreeNode475.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode475.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode475.Name = "Node249";
            radTreeNode475.Tag = "vamreport1";
            radTreeNode475.Text = "گزارش اقساط قابل دریافت";

            radTreeNode413.Nodes.AddRange(new RadTreeNode[62]
            {
        radTreeNode414,
        radTreeNode415,
        radTreeNode416,
        radTreeNode417,
        radTreeNode418,
        radTreeNode419,
        radTreeNode420,
        radTreeNode421,
        radTreeNode422,
        radTreeNode423,
        radTreeNode424,
        radTreeNode425,
        radTreeNode426,
        radTreeNode427,
        radTreeNode428,
        radTreeNode429,
        radTreeNode430,
        radTreeNode431,
        radTreeNode432,
        radTreeNode433,
        radTreeNode434,
        radTreeNode435,
        radTreeNode436,
        radTreeNode437,
        radTreeNode438,
        radTreeNode439,
        radTreeNode440,
        radTreeNode441,
        radTreeNode442,
        radTreeNode443,
        radTreeNode444,
        radTreeNode445,
        radTreeNode446,
        radTreeNode447,
        radTreeNode448,
        radTreeNode449,
        radTreeNode450,
        radTreeNode451,
        radTreeNode452,
        radTreeNode453,
        radTreeNode454,
        radTreeNode455,
        radTreeNode456,
        radTreeNode457,
        radTreeNode458,
        radTreeNode459,
        radTreeNode460,
        radTreeNode461,
        radTreeNode462,
        radTreeNode463,
        radTreeNode464,
        radTreeNode465,
        radTreeNode466,
        radTreeNode467,
        radTreeNode468,
        radTreeNode469,
        radTreeNode470,
        radTreeNode471,
        radTreeNode472,
        radTreeNode473,
        radTreeNode474,
        radTreeNode475
            });
            radTreeNode413.Text = "گزارشات";

            radTreeNode476.BackColor = Color.Red;
            radTreeNode476.BackColor2 = Color.Maroon;
            radTreeNode476.Expanded = true;
            radTreeNode476.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode476.ForeColor = Color.FromArgb(255, 255, 255);
            radTreeNode476.GradientPercentage = 30f;
            radTreeNode476.GradientPercentage2 = 30f;
            radTreeNode476.GradientStyle = Telerik.WinControls.GradientStyles.Vista;
            radTreeNode476.Name = "Node44";

            radTreeNode477.CheckType = CheckType.CheckBox;
            radTreeNode477.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode477.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode477.Name = "Node74";
            radTreeNode477.Tag = "users";
            radTreeNode477.Text = "مدیریت کاربران";

            radTreeNode478.CheckType = CheckType.CheckBox;
            radTreeNode478.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode478.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode478.Name = "Node75";
            radTreeNode478.Tag = "changePassword";
            radTreeNode478.Text = "تغییر رمز کاربر";

            radTreeNode479.CheckType = CheckType.CheckBox;
            radTreeNode479.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode479.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode479.Name = "Node147";
            radTreeNode479.Tag = "usersreport1";
            radTreeNode479.Text = "گزارش عملکرد کاربران";

            radTreeNode480.CheckType = CheckType.CheckBox;
            radTreeNode480.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode480.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode480.Name = "Node76";
            radTreeNode480.Tag = "ex4";
            radTreeNode480.Text = "تغییر سال مالی";

            radTreeNode481.CheckType = CheckType.CheckBox;
            radTreeNode481.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode481.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode481.Name = "Node77";
            radTreeNode481.Tag = "backUPDBManual";
            radTreeNode481.Text = "ایجاد فایل پشتیبان";

            radTreeNode482.CheckType = CheckType.CheckBox;
            radTreeNode482.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode482.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode482.Name = "Node78";
            radTreeNode482.Tag = "restoreDBManual";
            radTreeNode482.Text = "بازگردانی فایل پشتیبان";

            radTreeNode483.CheckType = CheckType.CheckBox;
            radTreeNode483.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode483.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode483.Name = "Node79";
            radTreeNode483.Tag = "setting";
            radTreeNode483.Text = "تنظیمات نرم افزار";

            radTreeNode484.CheckType = CheckType.CheckBox;
            radTreeNode484.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode484.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode484.Name = "Node80";
            radTreeNode484.Tag = "defineSpecialCodes";
            radTreeNode484.Text = "کدینگ پیش فرض حسابداری";

            radTreeNode485.CheckType = CheckType.CheckBox;
            radTreeNode485.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode485.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode485.Name = "Node81";
            radTreeNode485.Tag = "sodooreAsnadTotal";
            radTreeNode485.Text = "صدور مجدد اسناد حسابداری";

            radTreeNode486.CheckType = CheckType.CheckBox;
            radTreeNode486.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode486.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode486.Name = "Node211";
            radTreeNode486.Tag = "deleteasnadhesabdari";
            radTreeNode486.Text = "حذف اسناد حسابداری";

            radTreeNode476.Nodes.AddRange(new RadTreeNode[10]
            {
        radTreeNode477,
        radTreeNode478,
        radTreeNode479,
        radTreeNode480,
        radTreeNode481,
        radTreeNode482,
        radTreeNode483,
        radTreeNode484,
        radTreeNode485,
        radTreeNode486
            });
            radTreeNode476.Text = "تنظیمات";

            radTreeNode487.BackColor = Color.Red;
            radTreeNode487.BackColor2 = Color.Maroon;
            radTreeNode487.Expanded = true;
            radTreeNode487.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode487.ForeColor = Color.FromArgb(255, 255, 255);
            radTreeNode487.GradientPercentage = 30f;
            radTreeNode487.GradientPercentage2 = 30f;
            radTreeNode487.GradientStyle = Telerik.WinControls.GradientStyles.Vista;
            radTreeNode487.Name = "Node83";

            radTreeNode488.CheckType = CheckType.CheckBox;
            radTreeNode488.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode488.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode488.Name = "Node84";
            radTreeNode488.Tag = "phonebook";
            radTreeNode488.Text = "دفتر تلفن";

            radTreeNode489.CheckType = CheckType.CheckBox;
            radTreeNode489.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode489.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode489.Name = "Node85";
            radTreeNode489.Tag = "notebook";
            radTreeNode489.Text = "کارتابل";

            radTreeNode490.CheckType = CheckType.CheckBox;
            radTreeNode490.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode490.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode490.Name = "Node120";
            radTreeNode490.Tag = "SendMail";
            radTreeNode490.Text = "ارسال ایمیل";

            radTreeNode491.CheckType = CheckType.CheckBox;
            radTreeNode491.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode491.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode491.Name = "Node134";
            radTreeNode491.Tag = "oneview";
            radTreeNode491.Text = "دریک نگاه";

            radTreeNode492.CheckType = CheckType.CheckBox;
            radTreeNode492.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode492.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode492.Name = "Node150";
            radTreeNode492.Tag = "chatLan";
            radTreeNode492.Text = "چت";

            radTreeNode493.CheckType = CheckType.CheckBox;
            radTreeNode493.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode493.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode493.Name = "Node218";
            radTreeNode493.Tag = "wss";
            radTreeNode493.Text = "وب سایت فروشگاهی";

            radTreeNode487.Nodes.AddRange(new RadTreeNode[6]
            {
        radTreeNode488,
        radTreeNode489,
        radTreeNode490,
        radTreeNode491,
        radTreeNode492,
        radTreeNode493
            });
            radTreeNode487.Text = "گزینه های عمومی";

            radTreeNode494.BackColor = Color.Red;
            radTreeNode494.BackColor2 = Color.Maroon;
            radTreeNode494.Expanded = true;
            radTreeNode494.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode494.ForeColor = Color.FromArgb(255, 255, 255);
            radTreeNode494.GradientPercentage = 30f;
            radTreeNode494.GradientPercentage2 = 30f;
            radTreeNode494.GradientStyle = Telerik.WinControls.GradientStyles.Vista;
            radTreeNode494.Name = "Node92";

            radTreeNode495.CheckType = CheckType.CheckBox;
            radTreeNode495.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode495.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode495.Name = "Node93";
            radTreeNode495.Tag = "ayenehStatus";
            radTreeNode495.Text = "وضعیت آینه ها";

            radTreeNode496.CheckType = CheckType.CheckBox;
            radTreeNode496.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode496.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode496.Name = "Node94";
            radTreeNode496.Tag = "badanehStatus";
            radTreeNode496.Text = "وضعیت بدنه";

            radTreeNode497.CheckType = CheckType.CheckBox;
            radTreeNode497.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode497.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode497.Name = "Node95";
            radTreeNode497.Tag = "cheraghStatus";
            radTreeNode497.Text = "وضعیت چراغ ها";

            radTreeNode498.CheckType = CheckType.CheckBox;
            radTreeNode498.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode498.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode498.Name = "Node96";
            radTreeNode498.Tag = "lastikStatus";
            radTreeNode498.Text = "وضعیت لاستیک ها";

            radTreeNode499.CheckType = CheckType.CheckBox;
            radTreeNode499.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode499.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode499.Name = "Node97";
            radTreeNode499.Tag = "motoriStatus";
            radTreeNode499.Text = "وضعیت موتوری";

            radTreeNode500.CheckType = CheckType.CheckBox;
            radTreeNode500.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode500.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode500.Name = "Node113";
            radTreeNode500.Tag = "roomStatus";
            radTreeNode500.Text = "وضعیت داخل اتاق";

            radTreeNode501.CheckType = CheckType.CheckBox;
            radTreeNode501.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode501.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode501.Name = "Node98";
            radTreeNode501.Tag = "carType";
            radTreeNode501.Text = "معرفی نوع خودرو";

            radTreeNode502.CheckType = CheckType.CheckBox;
            radTreeNode502.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode502.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode502.Name = "Node99";
            radTreeNode502.Tag = "brands";
            radTreeNode502.Text = "معرفی برند ها";

            radTreeNode503.CheckType = CheckType.CheckBox;
            radTreeNode503.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode503.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode503.Name = "Node100";
            radTreeNode503.Tag = "models";
            radTreeNode503.Text = "معرفی مدل ها";

            radTreeNode504.CheckType = CheckType.CheckBox;
            radTreeNode504.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode504.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode504.Name = "Node101";
            radTreeNode504.Tag = "classes";
            radTreeNode504.Text = "معرفی کلاس ";

            radTreeNode505.CheckType = CheckType.CheckBox;
            radTreeNode505.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode505.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode505.Name = "Node102";
            radTreeNode505.Tag = "tips";
            radTreeNode505.Text = "معرفی تیپ";

            radTreeNode506.CheckType = CheckType.CheckBox;
            radTreeNode506.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode506.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode506.Name = "Node103";
            radTreeNode506.Tag = "colors";
            radTreeNode506.Text = "معرفی رنگ ها";

            radTreeNode507.CheckType = CheckType.CheckBox;
            radTreeNode507.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode507.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode507.Name = "Node204";
            radTreeNode507.Tag = "heramcolor";
            radTreeNode507.Text = "معرفی رنگ هرم";

            radTreeNode508.CheckType = CheckType.CheckBox;
            radTreeNode508.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode508.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode508.Name = "Node104";
            radTreeNode508.Tag = "guarantee";
            radTreeNode508.Text = "معرفی انواع گارانتی";

            radTreeNode509.CheckType = CheckType.CheckBox;
            radTreeNode509.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode509.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode509.Name = "Node105";
            radTreeNode509.Tag = "bimeh";
            radTreeNode509.Text = "معرفی انواع بیمه";

            radTreeNode510.CheckType = CheckType.CheckBox;
            radTreeNode510.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode510.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode510.Name = "Node106";
            radTreeNode510.Tag = "fixUnits";
            radTreeNode510.Text = "معرفی واحدهای تعمیراتی";

            radTreeNode511.CheckType = CheckType.CheckBox;
            radTreeNode511.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode511.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode511.Name = "Node203";
            radTreeNode511.Tag = "carfixvahedsection";
            radTreeNode511.Text = "معرفی جایگاه";

            radTreeNode512.CheckType = CheckType.CheckBox;
            radTreeNode512.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode512.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode512.Name = "Node107";
            radTreeNode512.Tag = "karshenas";
            radTreeNode512.Text = "معرفی کارشناسان";

            radTreeNode513.CheckType = CheckType.CheckBox;
            radTreeNode513.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode513.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode513.Name = "Node108";
            radTreeNode513.Tag = "carTools";
            radTreeNode513.Text = "معرفی لوازم موجود در خودرو";

            radTreeNode514.CheckType = CheckType.CheckBox;
            radTreeNode514.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode514.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode514.Name = "Node109";
            radTreeNode514.Tag = "khadamat";
            radTreeNode514.Text = "معرفی خدمات / دستمزد";

            radTreeNode515.CheckType = CheckType.CheckBox;
            radTreeNode515.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode515.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode515.Name = "Node180";
            radTreeNode515.Tag = "CarSD";
            radTreeNode515.Text = "سرویس دوره ای";

            radTreeNode516.CheckType = CheckType.CheckBox;
            radTreeNode516.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode516.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode516.Name = "Node185";
            radTreeNode516.Tag = "definetm";
            radTreeNode516.Text = "معرفی TM";

            radTreeNode517.CheckType = CheckType.CheckBox;
            radTreeNode517.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode517.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode517.Name = "Node200";
            radTreeNode517.Tag = "cartakhfifat";
            radTreeNode517.Text = "تخفیفات";

            radTreeNode518.CheckType = CheckType.CheckBox;
            radTreeNode518.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode518.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode518.Name = "Node158";
            radTreeNode518.Tag = "MainFormBKhadamatCylenia";
            radTreeNode518.Text = "برگشت از خدمات";

            radTreeNode519.CheckType = CheckType.CheckBox;
            radTreeNode519.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode519.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode519.Name = "Node114";
            radTreeNode519.Tag = "carfixcartable";
            radTreeNode519.Text = "کارتابل واحد تعمیرگاهی";

            radTreeNode520.CheckType = CheckType.CheckBox;
            radTreeNode520.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode520.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode520.Name = "Node110";
            radTreeNode520.Tag = "reception";
            radTreeNode520.Text = "پذیرش";

            radTreeNode521.CheckType = CheckType.CheckBox;
            radTreeNode521.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode521.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode521.Name = "Node137";
            radTreeNode521.Tag = "CyleNiaHavaleh";
            radTreeNode521.Text = "حواله انبار";

            radTreeNode522.CheckType = CheckType.CheckBox;
            radTreeNode522.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode522.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode522.Name = "Node201";
            radTreeNode522.Tag = "waitingforparts";
            radTreeNode522.Text = "در انتظار قطعه";

            radTreeNode523.CheckType = CheckType.CheckBox;
            radTreeNode523.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode523.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode523.Name = "Node152";
            radTreeNode523.Tag = "cyleniaQC";
            radTreeNode523.Text = "کنترل کیفیت(QC)";

            radTreeNode524.CheckType = CheckType.CheckBox;
            radTreeNode524.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode524.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode524.Name = "Node111";
            radTreeNode524.Tag = "khadamatFactor";
            radTreeNode524.Text = "فاکتور فروش و دستمزد";

            radTreeNode525.CheckType = CheckType.CheckBox;
            radTreeNode525.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode525.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode525.Name = "Node112";
            radTreeNode525.Tag = "qolnameh";
            radTreeNode525.Text = "قولنامه";

            radTreeNode526.CheckType = CheckType.CheckBox;
            radTreeNode526.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode526.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode526.Name = "cyleNiaHistory";
            radTreeNode526.Tag = "CyleNiaHistory";
            radTreeNode526.Text = "تاریخچه قطعات یک خودرو";

            radTreeNode527.CheckType = CheckType.CheckBox;
            radTreeNode527.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode527.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode527.Name = "Node140";
            radTreeNode527.Tag = "cyleniaKhadamatReport";
            radTreeNode527.Text = "گزارش خدمات";

            radTreeNode528.CheckType = CheckType.CheckBox;
            radTreeNode528.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode528.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode528.Name = "Node141";
            radTreeNode528.Tag = "carfixlavazem";
            radTreeNode528.Text = "قطعات مصرفی مشتریان";

            radTreeNode529.CheckType = CheckType.CheckBox;
            radTreeNode529.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode529.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode529.Name = "Node142";
            radTreeNode529.Tag = "carfixusersreport";
            radTreeNode529.Text = "گزارش کاربران";

            radTreeNode530.CheckType = CheckType.CheckBox;
            radTreeNode530.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode530.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode530.Name = "Node153";
            radTreeNode530.Tag = "carout";
            radTreeNode530.Text = "برگه خروج خودرو";

            radTreeNode531.CheckType = CheckType.CheckBox;
            radTreeNode531.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode531.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode531.Name = "Node154";
            radTreeNode531.Tag = "ForooshReport1";
            radTreeNode531.Text = "آمار فروش و متوسط خرید";

            radTreeNode532.CheckType = CheckType.CheckBox;
            radTreeNode532.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode532.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode532.Name = "Node202";
            radTreeNode532.Tag = "forooshkpchart";
            radTreeNode532.Text = "نمودار ماهانه فروش کالا و خدمات";

            radTreeNode533.CheckType = CheckType.CheckBox;
            radTreeNode533.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode533.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode533.Name = "Node155";
            radTreeNode533.Tag = "customerslist1";
            radTreeNode533.Text = "لیست مراجعین";

            radTreeNode534.CheckType = CheckType.CheckBox;
            radTreeNode534.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode534.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode534.Name = "Node199";
            radTreeNode534.Tag = "customerslist2";
            radTreeNode534.Text = "لیست فاکتورها";

            radTreeNode535.CheckType = CheckType.CheckBox;
            radTreeNode535.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode535.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode535.Name = "Node173";
            radTreeNode535.Tag = "tooletamirat1";
            radTreeNode535.Text = "خودروهای مانده در تعمیرگاه";

            radTreeNode536.CheckType = CheckType.CheckBox;
            radTreeNode536.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode536.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode536.Name = "Node181";
            radTreeNode536.Tag = "sd1";
            radTreeNode536.Text = "سرویس دوره ای";

            radTreeNode537.CheckType = CheckType.CheckBox;
            radTreeNode537.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode537.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode537.Name = "Node182";
            radTreeNode537.Tag = "cartable1";
            radTreeNode537.Text = "زمان کارکرد تکنسین ها";

            radTreeNode538.CheckType = CheckType.CheckBox;
            radTreeNode538.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode538.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode538.Name = "Node183";
            radTreeNode538.Tag = "cartable2";
            radTreeNode538.Text = "گزارش نموداری کارکرد یک واحد";

            radTreeNode539.CheckType = CheckType.CheckBox;
            radTreeNode539.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode539.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode539.Name = "Node184";
            radTreeNode539.Tag = "cartable3";
            radTreeNode539.Text = "گزارش نموداری کارکرد واحدها";

            radTreeNode540.CheckType = CheckType.CheckBox;
            radTreeNode540.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode540.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode540.Name = "Node197";
            radTreeNode540.Tag = "carfixcarstatus";
            radTreeNode540.Text = "وضعیت خودروها";

            radTreeNode541.CheckType = CheckType.CheckBox;
            radTreeNode541.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode541.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode541.Name = "Node198";
            radTreeNode541.Tag = "customersday";
            radTreeNode541.Text = "خودروهای مراجعه نکرده";

            radTreeNode542.CheckType = CheckType.CheckBox;
            radTreeNode542.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode542.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode542.Name = "Node205";
            radTreeNode542.Tag = "sectionstatus";
            radTreeNode542.Text = "وضعیت جایگاه ها";

            radTreeNode543.CheckType = CheckType.CheckBox;
            radTreeNode543.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode543.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode543.Name = "Node209";
            radTreeNode543.Tag = "tmreport1";
            radTreeNode543.Text = "گزارش زمانبندی تکنسین ها";

            radTreeNode544.CheckType = CheckType.CheckBox;
            radTreeNode544.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode544.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode544.Name = "Node232";
            radTreeNode544.Tag = "tamirkarcartable";
            radTreeNode544.Text = "کارتابل تکنسین ها";

            radTreeNode545.CheckType = CheckType.CheckBox;
            radTreeNode545.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode545.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode545.Name = "Node254";
            radTreeNode545.Tag = "receptionsd";
            radTreeNode545.Text = "پذیرش پایه جهت سرویس دوره ای";

            radTreeNode546.CheckType = CheckType.CheckBox;
            radTreeNode546.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode546.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode546.Name = "Node255";
            radTreeNode546.Tag = "receptionslist1";
            radTreeNode546.Text = "لیست پذیرش ها";

            radTreeNode494.Nodes.AddRange(new RadTreeNode[52]
            {
        radTreeNode495,
        radTreeNode496,
        radTreeNode497,
        radTreeNode498,
        radTreeNode499,
        radTreeNode500,
        radTreeNode501,
        radTreeNode502,
        radTreeNode503,
        radTreeNode504,
        radTreeNode505,
        radTreeNode506,
        radTreeNode507,
        radTreeNode508,
        radTreeNode509,
        radTreeNode510,
        radTreeNode511,
        radTreeNode512,
        radTreeNode513,
        radTreeNode514,
        radTreeNode515,
        radTreeNode516,
        radTreeNode517,
        radTreeNode518,
        radTreeNode519,
        radTreeNode520,
        radTreeNode521,
        radTreeNode522,
        radTreeNode523,
        radTreeNode524,
        radTreeNode525,
        radTreeNode526,
        radTreeNode527,
        radTreeNode528,
        radTreeNode529,
        radTreeNode530,
        radTreeNode531,
        radTreeNode532,
        radTreeNode533,
        radTreeNode534,
        radTreeNode535,
        radTreeNode536,
        radTreeNode537,
        radTreeNode538,
        radTreeNode539,
        radTreeNode540,
        radTreeNode541,
        radTreeNode542,
        radTreeNode543,
        radTreeNode544,
        radTreeNode545,
        radTreeNode546
            });
            radTreeNode494.Text = "تعمیرگاه اتومبیل";

            radTreeNode547.BackColor = Color.Red;
            radTreeNode547.BackColor2 = Color.Maroon;
            radTreeNode547.Expanded = true;
            radTreeNode547.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode547.ForeColor = Color.FromArgb(255, 255, 255);
            radTreeNode547.Name = "Node124";

            radTreeNode548.CheckType = CheckType.CheckBox;
            radTreeNode548.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode548.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode548.Name = "Node125";
            radTreeNode548.Tag = "evberaStaticServicePrice";
            radTreeNode548.Text = "هزینه ثابت سرویس";

            radTreeNode549.CheckType = CheckType.CheckBox;
            radTreeNode549.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode549.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode549.Name = "Node126";
            radTreeNode549.Tag = "evberaStaticHamlPrice";
            radTreeNode549.Text = "هزینه ثابت حمل";

            radTreeNode550.CheckType = CheckType.CheckBox;
            radTreeNode550.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode550.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode550.Name = "Node127";
            radTreeNode550.Tag = "EvberaDefineButtons";
            radTreeNode550.Text = "معرفی دکمه ها";

            radTreeNode551.CheckType = CheckType.CheckBox;
            radTreeNode551.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode551.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode551.Name = "Node128";
            radTreeNode551.Tag = "evberaDefualtCustomer";
            radTreeNode551.Text = "معرفی مشتری پیش فرض";

            radTreeNode552.CheckType = CheckType.CheckBox;
            radTreeNode552.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode552.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode552.Name = "Node129";
            radTreeNode552.Tag = "evberaSelectFactor";
            radTreeNode552.Text = "فراخوانی فاکتور";

            radTreeNode553.CheckType = CheckType.CheckBox;
            radTreeNode553.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode553.ForeColor = Color.FromArgb(0, 0, 110);
            radTreeNode553.Name = "Node130";
            radTreeNode553.Tag = "evberaDeleteFactor";
            radTreeNode553.Text = "حذف";

            radTreeNode554.CheckType = CheckType.CheckBox;
            radTreeNode554.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode554.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode554.Name = "Node174";
            radTreeNode554.Tag = "sandoqproductsgroup";
            radTreeNode554.Text = "معرفی گروه ها";

            radTreeNode547.Nodes.AddRange(new RadTreeNode[7]
            {
        radTreeNode548,
        radTreeNode549,
        radTreeNode550,
        radTreeNode551,
        radTreeNode552,
        radTreeNode553,
        radTreeNode554
            });
            radTreeNode547.Text = "صندوق فروشگاهی";

            radTreeNode555.BackColor = Color.Red;
            radTreeNode555.BackColor2 = Color.Maroon;
            radTreeNode555.Expanded = true;
            radTreeNode555.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode555.ForeColor = Color.FromArgb(255, 255, 255);
            radTreeNode555.Name = "Node186";

            radTreeNode556.CheckType = CheckType.CheckBox;
            radTreeNode556.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode556.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode556.Name = "Node187";
            radTreeNode556.Tag = "nazarsanjitypes";
            radTreeNode556.Text = "معرفی انواع نظر سنجی";

            radTreeNode557.CheckType = CheckType.CheckBox;
            radTreeNode557.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode557.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode557.Name = "Node188";
            radTreeNode557.Tag = "nazarsanjiquestions";
            radTreeNode557.Text = "معرفی سئوالات نظر سنجی";

            radTreeNode558.CheckType = CheckType.CheckBox;
            radTreeNode558.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode558.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode558.Name = "Node189";
            radTreeNode558.Tag = "nazarsanjianswers";
            radTreeNode558.Text = "معرفی پاسخ های نظر سنجی";

            radTreeNode559.CheckType = CheckType.CheckBox;
            radTreeNode559.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode559.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode559.Name = "Node190";
            radTreeNode559.Tag = "nazarsanjistruct";
            radTreeNode559.Text = "معرفی ساختار";

            radTreeNode560.CheckType = CheckType.CheckBox;
            radTreeNode560.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode560.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode560.Name = "Node191";
            radTreeNode560.Tag = "nazarsanji";
            radTreeNode560.Text = "نظر سنجی";

            radTreeNode561.CheckType = CheckType.CheckBox;
            radTreeNode561.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode561.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode561.Name = "Node192";
            radTreeNode561.Tag = "nazarsanjiquantity";
            radTreeNode561.Text = "تعداد نظر سنجی";

            radTreeNode562.CheckType = CheckType.CheckBox;
            radTreeNode562.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode562.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode562.Name = "Node193";
            radTreeNode562.Tag = "crmcustomerslist";
            radTreeNode562.Text = "لیست مشتریان";

            radTreeNode563.CheckType = CheckType.CheckBox;
            radTreeNode563.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode563.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode563.Name = "Node194";
            radTreeNode563.Tag = "morajequantity";
            radTreeNode563.Text = "مشتریان وفادار";

            radTreeNode564.CheckType = CheckType.CheckBox;
            radTreeNode564.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode564.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode564.Name = "Node195";
            radTreeNode564.Tag = "crmcustomershistory";
            radTreeNode564.Text = "تاریخچه مشتریان";

            radTreeNode565.CheckType = CheckType.CheckBox;
            radTreeNode565.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode565.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode565.Name = "Node196";
            radTreeNode565.Tag = "nobatdehi";
            radTreeNode565.Text = "نوبت دهی";

            radTreeNode555.Nodes.AddRange(new RadTreeNode[10]
            {
        radTreeNode556,
        radTreeNode557,
        radTreeNode558,
        radTreeNode559,
        radTreeNode560,
        radTreeNode561,
        radTreeNode562,
        radTreeNode563,
        radTreeNode564,
        radTreeNode565
            });
            radTreeNode555.Text = "CRM تعمیرگاه";

            radTreeNode566.BackColor = Color.Red;
            radTreeNode566.BackColor2 = Color.Maroon;
            radTreeNode566.Expanded = true;
            radTreeNode566.Font = new Font("B Titr", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode566.ForeColor = Color.White;
            radTreeNode566.Name = "Node224";

            radTreeNode567.CheckType = CheckType.CheckBox;
            radTreeNode567.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode567.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode567.Name = "Node225";
            radTreeNode567.Tag = "lead";
            radTreeNode567.Text = "معرفی سرنخ";

            radTreeNode568.CheckType = CheckType.CheckBox;
            radTreeNode568.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode568.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode568.Name = "Node226";
            radTreeNode568.Tag = "crmtarhkar";
            radTreeNode568.Text = "طرح کار";

            radTreeNode569.CheckType = CheckType.CheckBox;
            radTreeNode569.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode569.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode569.Name = "Node227";
            radTreeNode569.Tag = "crmlevels";
            radTreeNode569.Text = "مراحل";

            radTreeNode570.CheckType = CheckType.CheckBox;
            radTreeNode570.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode570.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode570.Name = "Node238";
            radTreeNode570.Tag = "crmerja";
            radTreeNode570.Text = "دلایل ارجاع";

            radTreeNode571.CheckType = CheckType.CheckBox;
            radTreeNode571.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode571.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode571.Name = "Node228";
            radTreeNode571.Tag = "crmetmam";
            radTreeNode571.Text = "دلایل اتمام";

            radTreeNode572.CheckType = CheckType.CheckBox;
            radTreeNode572.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode572.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode572.Name = "Node229";
            radTreeNode572.Tag = "crmuserscartable";
            radTreeNode572.Text = "میز کار";

            radTreeNode573.CheckType = CheckType.CheckBox;
            radTreeNode573.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode573.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode573.Name = "Node230";
            radTreeNode573.Tag = "crmappointment";
            radTreeNode573.Text = "قرار جلسات";

            radTreeNode574.CheckType = CheckType.CheckBox;
            radTreeNode574.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode574.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode574.Name = "Node231";
            radTreeNode574.Tag = "crmforsat";
            radTreeNode574.Text = "ثبت فرصت";

            radTreeNode575.CheckType = CheckType.CheckBox;
            radTreeNode575.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode575.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode575.Name = "Node236";
            radTreeNode575.Tag = "crmshenavarcontactsdefine";
            radTreeNode575.Text = "تخصیص اشخاص به کابران-شناور";

            radTreeNode576.CheckType = CheckType.CheckBox;
            radTreeNode576.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode576.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode576.Name = "Node237";
            radTreeNode576.Tag = "defineuserstask";
            radTreeNode576.Text = "تعیین وظیفه کاربران";

            radTreeNode566.Nodes.AddRange(new RadTreeNode[10]
            {
        radTreeNode567,
        radTreeNode568,
        radTreeNode569,
        radTreeNode570,
        radTreeNode571,
        radTreeNode572,
        radTreeNode573,
        radTreeNode574,
        radTreeNode575,
        radTreeNode576
            });
            radTreeNode566.Text = "CRM";

            radTreeNode577.BackColor = Color.Red;
            radTreeNode577.BackColor2 = Color.Maroon;
            radTreeNode577.Expanded = true;
            radTreeNode577.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode577.ForeColor = Color.FromArgb(255, 255, 255);
            radTreeNode577.Name = "Node233";

            radTreeNode578.CheckType = CheckType.CheckBox;
            radTreeNode578.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode578.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode578.Name = "Node234";
            radTreeNode578.Tag = "tolidformule";
            radTreeNode578.Text = "فرمول تولید";

            radTreeNode579.CheckType = CheckType.CheckBox;
            radTreeNode579.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            radTreeNode579.ForeColor = Color.FromArgb(51, 51, 51);
            radTreeNode579.Name = "Node235";
            radTreeNode579.Tag = "toliddastoor";
            radTreeNode579.Text = "دستور تولید";

            radTreeNode577.Nodes.AddRange(new RadTreeNode[2]
            {
        radTreeNode578,
        radTreeNode579
            });
            radTreeNode577.Text = "تولید";

            radTreeView1.Nodes.AddRange(new RadTreeNode[12]
            {
        radTreeNode324,
        radTreeNode352,
        radTreeNode372,
        radTreeNode393,
        radTreeNode413,
        radTreeNode476,
        radTreeNode487,
        radTreeNode494,
        radTreeNode547,
        radTreeNode555,
        radTreeNode566,
        radTreeNode577
            });
        }
    }
}
