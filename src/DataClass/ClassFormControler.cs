/*
 * Static helpers for WinForms screens: fading a form in or out, sliding two panels or two forms
 * sideways, detecting a second running copy, showing a borderless wait form, filtering key presses
 * in text boxes, converting full-width characters and checking for empty input. Each animation
 * start method stores its targets and step in static fields, creates a new Timer and hooks a tick
 * handler, and the handler moves or fades until a countdown or opacity limit is reached. Fades,
 * panel slides and form slides all share the one _timer reference, and both slide kinds share the
 * width, step and direction fields. Starting another animation therefore overwrites the state that
 * a running one reads. The key-press helpers take a KeyPressEventArgs and reject a key by setting
 * KeyChar to '\0'.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;


namespace enforceLawSystem.DataClass
{
    class ClassFormControler
    {
        /// <summary>
        /// Replaced by every Get_Show or Get_Close call; _timer_Tick fades whatever form is stored
        /// here.
        /// </summary>
        private static Form _form = new Form();//窗体
        /// <summary>
        /// One reference shared by fades and slides; each start method assigns a new Timer to it.
        /// </summary>
        private static Timer _timer;//时间控件
        /// <summary>
        /// Opacity change per tick: +0.2 for fade-in and -0.2 for fade-out. Its sign decides which
        /// end condition in _timer_Tick is reached.
        /// </summary>
        private static double dou = 0;//窗体透明度

        /// <summary>
        /// 窗体的淡入效果
        /// </summary>
        /// <param name="form"></param>
        public static void Get_Show(Form form)
        {
            // Fade-in: each tick adds 0.2, so opacity goes 0.2, 0.4, 0.6, 0.8, 1.0 and stops after
            // five ticks, at the default 100 ms Timer interval.
            dou = 0.2;//窗体透明度增加0.2
            _form = form;
            // Opacity is set to 0 before Show so the form does not appear at full opacity before
            // the first tick.
            _form.Opacity = 0;
            _form.Show();
            _timer = new Timer();//创建Timer控件
            // A WinForms Timer raises Tick through the UI message loop, so the handler attached on
            // the next line is still in place for the first tick.
            _timer.Start();//开始计时
            _timer.Tick += new EventHandler(_timer_Tick);
        }

        /// <summary>
        /// 计时检查执行方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void _timer_Tick(Object sender, EventArgs e)
        {
            // Shared by both fades. Reaching 1 stops the timer and leaves the form visible.
            // Reaching 0 also closes it, so a fade-out ends with the form closed.
            _form.Opacity += dou;
            if (_form.Opacity == 1)
            {
                _timer.Stop();
                _timer.Dispose();
            }
            else if (_form.Opacity == 0)
            {
                _timer.Stop();
                _timer.Dispose();
                _form.Close();
            }
        }

        /// <summary>
        /// 窗体的淡出效果
        /// </summary>
        /// <param name="form"></param>
        public static void Get_Close(Form form)
        {
            // Fade-out starts from the form's current opacity and does not call Show, so the form
            // should already be visible. From 1.0 it takes five ticks of -0.2 to reach 0.
            dou = -0.2;//窗体透明度减小0.2
            _form = form;
            _timer = new Timer();//使透明度从1到0
            _timer.Start();//开始计时
            _timer.Tick += new EventHandler(_timer_Tick);
        }

        /// <summary>
        /// Set by panelTurnLeft and panelTurnRight and moved by _timer_Tick_pannel.
        /// </summary>
        private static Panel _panelLeft;//左边的panel，左移结束时不可见
        private static Panel _panelRight;//右边的panel，左移开始前不可见，结束时可见
        /// <summary>
        /// Remaining distance in pixels that the current slide must still travel; the slide tick
        /// handlers count it down to 0.
        /// </summary>
        private static int _iFormWidth = 0;//form的width，控制移动程度
        /// <summary>
        /// Pixels moved per tick: formWidth / rate, reduced to the remainder on the final step.
        /// </summary>
        private static int _iRate;//移动比率，为全屏width的1/10

        /// <summary>
        /// panel左移效果
        /// </summary>
        /// <param name="pannelLeft"></param>左边的panel，左移结束时不可见
        /// <param name="pannelRight"></param>右边的panel，左移开始前不可见，结束时可见
        /// <param name="formWidth"></param>pannel的Width
        /// <param name="rate"></param>除数
        public static void panelTurnLeft(Panel pannelLeft, Panel pannelRight, int formWidth, int rate)
        {
            _panelLeft = pannelLeft;
            _panelRight = pannelRight;
            _iFormWidth = formWidth;
            // Integer division: formWidth 800 and rate 10 give a step of 80 px. rate must be
            // non-zero and at most formWidth so that each step is at least one pixel.
            _iRate = formWidth / rate;
            // Places the right panel one formWidth to the right of the left panel at the same
            // height. Moving both left by formWidth then brings it to where the left panel began.
            _panelRight.Location = new System.Drawing.Point(_panelLeft.Location.X + _iFormWidth, _panelLeft.Location.Y);
            _panelRight.Visible = true;
            isTurnLeft = true;
            _timer = new Timer();
            _timer.Tick += new EventHandler(_timer_Tick_pannel);
            _timer.Start();
        }

        /// <summary>
        /// panel右移效果
        /// </summary>
        public static void panelTurnRight(Panel pannelLeft, Panel pannelRight, int formWidth, int rate)
        {
            _panelLeft = pannelLeft;
            _panelRight = pannelRight;
            _iFormWidth = formWidth;
            _iRate = formWidth / rate;
            // Mirror of panelTurnLeft: the left panel is placed one formWidth to the left of the
            // right panel, and both then move right.
            _panelLeft.Location = new System.Drawing.Point(_panelRight.Location.X - _iFormWidth, _panelRight.Location.Y);
            _panelLeft.Visible = true;
            isTurnLeft = false;
            _timer = new Timer();
            _timer.Tick += new EventHandler(_timer_Tick_pannel);
            _timer.Start();
        }

        /// <summary>
        /// Set by the four slide start methods and read by both slide tick handlers to pick the
        /// direction and the control to hide at the end.
        /// </summary>
        private static bool isTurnLeft;//判断执行_timer_Tick_pannel方法时，是左移还是右移

        /// <summary>
        /// 设定panel为递减长度，做移动动画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void _timer_Tick_pannel(Object sender, EventArgs e)
        {
            // Each tick moves both panels by _iRate and lowers the remaining width. Example: width
            // 805, rate 10 gives a step of 80; after 10 ticks 5 remain, so the step becomes 5;
            // tick 11 reaches 0, and tick 12 stops the timer and hides the panel that moved out.
            if (_iFormWidth > 0)
            {
                _iFormWidth -= _iRate;
                if (isTurnLeft)
                {
                    _panelLeft.Location = new System.Drawing.Point(_panelLeft.Location.X - _iRate, _panelLeft.Location.Y);
                    _panelRight.Location = new System.Drawing.Point(_panelRight.Location.X - _iRate, _panelRight.Location.Y);
                }
                else
                {
                    _panelLeft.Location = new System.Drawing.Point(_panelLeft.Location.X + _iRate, _panelLeft.Location.Y);
                    _panelRight.Location = new System.Drawing.Point(_panelRight.Location.X + _iRate, _panelRight.Location.Y);
                }
                // Shrinks the final step so the total travel equals the starting width instead of
                // going past it.
                if (_iFormWidth < _iRate)
                {
                    _iRate = _iFormWidth;
                }
            }
            else
            {
                // A left slide hides the left panel, which has moved off; a right slide hides the
                // right panel.
                _timer.Stop();
                if (isTurnLeft)
                    _panelLeft.Visible = false;
                else
                    _panelRight.Visible = false;
            }
        }

        private static Form _formLeft;//左边的Form，左移结束时不可见
        private static Form _formRight;//右边的Form，左移开始前不可见，结束时可见
        

        /// <summary>
        /// form左移效果 
        /// </summary>
        public static void formTurnLeft(Form formLeft, Form formRight, int formWidth, int rate)
        {
            _formLeft = formLeft;
            _formRight = formRight;
            _iFormWidth = formWidth;
            _iRate = formWidth / rate;
            // The right form is shown first and then placed one formWidth to the right of the left
            // form; the two then move together.
            _formRight.Show();
            _formRight.Location = new System.Drawing.Point(_formLeft.Location.X + _iFormWidth, _formLeft.Location.Y);
            isTurnLeft = true;
            _timer = new Timer();
            _timer.Tick += new EventHandler(_timer_Tick_form);
            _timer.Start();
        }

        /// <summary>
        /// form右移效果
        /// </summary>
        public static void formTurnRight(Form formLeft, Form formRight, int formWidth, int rate)
        {
            _formLeft = formLeft;
            _formRight = formRight;
            _iFormWidth = formWidth;
            _iRate = formWidth / rate;

            // Here the left form is positioned before Show, one formWidth to the left of the right
            // form.
            _formLeft.Location = new System.Drawing.Point(_formRight.Location.X - _iFormWidth, _formRight.Location.Y);
            _formLeft.Show();
            isTurnLeft = false;
            _timer = new Timer();
            _timer.Tick += new EventHandler(_timer_Tick_form);
            _timer.Start();
        }

        /// <summary>
        /// 设定form为递减长度，做移动动画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void _timer_Tick_form(Object sender, EventArgs e)
        {
            // Same countdown and last-step clamp as _timer_Tick_pannel, but it moves Form.Location
            // instead of panels.
            if (_iFormWidth > 0)
            {
                _iFormWidth -= _iRate;
                if (isTurnLeft)
                {
                    _formLeft.Location = new System.Drawing.Point(_formLeft.Location.X - _iRate, _formLeft.Location.Y);
                    _formRight.Location = new System.Drawing.Point(_formRight.Location.X - _iRate, _formRight.Location.Y);
                }
                else
                {
                    _formLeft.Location = new System.Drawing.Point(_formLeft.Location.X + _iRate, _formLeft.Location.Y);
                    _formRight.Location = new System.Drawing.Point(_formRight.Location.X + _iRate, _formRight.Location.Y);
                }
                if (_iFormWidth < _iRate)
                {
                    _iRate = _iFormWidth;
                }
            }
            else
            {
                // The form that slid away is hidden rather than closed, so the Form object stays
                // usable.
                _timer.Stop();
                if (isTurnLeft)
                {
                    _formLeft.Visible = false;
                }
                else
                {
                    _formRight.Visible = false;
                }
            }
        }

        

        #region 判断多开应用程序

        /// <summary>
        ///判断程序只能运行一次
        /// </summary>
        /// <returns>true-不可运行 false-可以运行</returns>
        public static bool appIsOpened()
        {
            //此代码将得到当前进程名称，判断是否已经开启同名程序
            String processName = Process.GetCurrentProcess().ProcessName;
            // GetProcessesByName includes this process, so a count above one means another process
            // with the same name is running; the method then returns true.
            if (Process.GetProcessesByName(processName).Length > 1)
                 return true;               //启动相同进程的程序存在 返回不能运行
             else
                return false;              //否则没有上相同进程的程序 返回可以运行
        }

        #endregion

        #region 显示随状态栏刷新的等待窗体
        /// <summary>
        /// 显示随状态栏刷新的等待窗体
        /// </summary>
        /// <param name="iWidth">屏幕的宽度</param>
        /// <param name="iHeight">屏幕的高度</param>
        /// <param name="waitInfo">等待信息</param>
        public static void openWaitForm(int iWidth, int iHeight, string waitInfo)
        {
            // Builds a borderless form of the caller's size with a panel filling it and a label
            // holding waitInfo. Show is non-modal, so the method returns at once.
            Form waitForm = new Form(); //创建用于显示的窗体
            waitForm.Height = iHeight;
            waitForm.Width = iWidth;//为了性能考略不做复杂的窗体验证，需要在外部使用函数获取主机屏幕高宽
            waitForm.BackColor = System.Drawing.SystemColors.Control;//窗体控件的背景颜色与窗体相同
            waitForm.FormBorderStyle = FormBorderStyle.None;//窗体边框不可见
            Panel panel = new Panel();//添加一个新的Panel对象
            panel.Parent = waitForm;//Panel的父类是新建的窗体
            panel.Dock = DockStyle.Fill;//Panel充满整个空间
            Label barText = new Label();//新建一个标签显示等待声明
            barText.Parent = panel;
            barText.BackColor = Color.Transparent;//背景颜色为透明
            barText.Text = waitInfo;//为标签添加显示内容
            barText.Font = new Font("微软雅黑", 14F);//设置字体样式
            barText.ForeColor = Color.Black;//设置字体颜色
            //最后设置标签的坐标点让它显示在panel的中间位置
            barText.Left = panel.Left + (panel.Width - barText.Width) / 2;
            barText.Top = panel.Top + (panel.Height - barText.Height) / 2;
            waitForm.Show();

        }
        #endregion

        #region textBox按键限制
        /// <summary>
        /// 检查textbox数据保留数字和大写字母和前后空格
        /// </summary>
        /// <param name="TextBox1"></param>
        /// <param name="e"></param>
        public static void checkTextBox_IDCard_keypress(TextBox TextBox1, KeyPressEventArgs e)
        {
            // Accepts digits plus at most one letter, and only at the end. A digit is refused
            // right after a letter. A letter is refused unless the caret is at the end of the
            // trimmed text and the character before it is not a letter. Example: after "12345" an
            // 'X' is accepted, and a following digit or second letter is dropped.
            switch (e.KeyChar)
            {
                case (char)13:
                    // Enter is turned into a Tab key press to move focus; Handled stops the Enter
                    // from reaching the box.
                    SendKeys.Send("{TAB}");//实现回车转到下个控件的功能
                    e.Handled = true;
                    break;
                case (char)32: //' '
                    // Replacing KeyChar with '\0' drops the space, but any selected text is still
                    // deleted.
                    e.KeyChar = '\0';
                    if (TextBox1.SelectionLength > 0) TextBox1.SelectedText = "";
                    break;
                case (char)8: //backspace 
                    break;
                default:
                    if (char.IsNumber(e.KeyChar))
                    {
                        // The SelectionStart > 0 check keeps the index of the character before the
                        // caret in range.
                        if (TextBox1.SelectionStart > 0)
                            if (char.IsLetter(TextBox1.Text[TextBox1.SelectionStart - 1]))
                                e.KeyChar = '\0';
                    }
                    else
                    {
                        if (char.IsLetter(e.KeyChar))
                        {
                            if (TextBox1.SelectionStart < TextBox1.Text.Trim().Length)
                                e.KeyChar = '\0';
                            else
                            {
                                // When the text is empty, a letter is accepted as the first
                                // character.
                                if (TextBox1.Text.Trim().Length > 0)
                                    if (char.IsLetter(TextBox1.Text[TextBox1.SelectionStart - 1]))
                                        e.KeyChar = '\0';
                            }
                        }
                        else
                            e.KeyChar = '\0';
                    }
                    break;
            }
        }

        //检查textbox数据是否为字母和前后空格
        /// <param name="allowNumber">允许数字</param>
        /// <param name="allowLetter">允许大写字母</param>
        /// <param name="allowNeggtive">允许负数</param>
        /// <param name="allowDot">允许小数点</param>
        public static void checkTextBox_onlyLetterAndNumber_keypress(TextBox TextBox1, KeyPressEventArgs e, bool allowNumber, bool allowLetter, bool allowNeggtive, bool allowDot)
        {
            // Enter, space and backspace behave as in the ID card filter. '-' is accepted only at
            // caret 0 when the text does not already start with '-'. '.' is accepted only when the
            // text has none. Digits and letters depend on the flags, and every other key is
            // dropped.
            switch (e.KeyChar)
            {
                case (char)13:
                    SendKeys.Send("{TAB}");//实现回车转到下个控件的功能
                    e.Handled = true;
                    break;
                case (char)32: //' '
                    e.KeyChar = '\0';
                    if (TextBox1.SelectionLength > 0) TextBox1.SelectedText = "";
                    break;
                case (char)8: //backspace 
                    break;
                case '-':
                    if (allowNeggtive)
                    {
                        if (TextBox1.SelectionStart == 0)
                        {
                            // Example: text "12" with the caret at 0 accepts '-', giving "-12";
                            // text "-12" with the caret at 0 refuses a second one.
                            if (TextBox1.Text.Length > 0 && string.Compare(TextBox1.Text.Substring(0, 1), "-") == 0) e.KeyChar = '\0';
                        }
                        else
                            e.KeyChar = '\0';
                    }
                    else
                        e.KeyChar = '\0';
                    break;
                case '.':
                    if (allowDot)
                    {
                        // The check looks at the whole text, not at the caret, so a '.' inside the
                        // selection still blocks a new one.
                        if (TextBox1.Text.Trim().IndexOf(".") >= 0) e.KeyChar = '\0';
                    }
                    else
                        e.KeyChar = '\0';
                    break;
                default:
                    {
                        // char.IsNumber and char.IsLetter accept any Unicode digit or letter of
                        // either case, not only ASCII.
                        if (char.IsNumber(e.KeyChar))
                        {
                            if (!allowNumber) e.KeyChar = '\0';
                        }
                        else
                        {                            
                            if (char.IsLetter(e.KeyChar))
                            {
                                if (!allowLetter) e.KeyChar = '\0';
                            }
                            else
                                e.KeyChar = '\0';
                        }
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 全角转半角
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string ToDBC(string input)
        {
            // Ideographic space U+3000 (12288) becomes an ASCII space. U+FF01–U+FF5E (65281–65374)
            // shift down by 65248 to ASCII 33–126; for example, full-width 'Ａ' 65313 becomes 'A'
            // 65. Other characters are kept, and a null input throws.
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }

        #region 判断文本框是否为空
        /// <summary>
        /// 判断文本框是否为空，和提示语句，聚焦
        /// </summary>
        /// <param name="ctr">文本框</param>
        /// <param name="strMessage">提示语句</param>
        /// <returns></returns>
        public static bool checkTextIsEmpty(Control ctr, string strMessage)
        {
            // Whitespace-only text counts as empty. In that case the method shows strMessage,
            // focuses the control and returns true; false means the text has content.
            if (ctr.Text.Trim() == "" || ctr.Text.Trim() == string.Empty)
            {
                MessageBox.Show(strMessage, "提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ctr.Focus();
                return true;
            }
            else
                return false;
        }
        #endregion

        /// <summary>
        /// 实现回车转到下个控件的功能,并设置是否允许特殊字符
        /// </summary>
        /// <param name="e"></param>
        public static void keypressEnterCallTAB(KeyPressEventArgs e, bool SpecialCharacter)
        {
            // Enter (13) becomes a Tab key press; other keys go through keypressNoSpecialCharacter
            // only when SpecialCharacter is false.
            if (e.KeyChar == 13)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
            else
            {
                if (!SpecialCharacter)
                    keypressNoSpecialCharacter(e);
            }
        }

        /// <summary>
        /// 禁止输入特殊字符
        /// </summary>
        /// <param name="e"></param>
        public static void keypressNoSpecialCharacter(KeyPressEventArgs e)
        {
            // The cases up to '-' drop the key. The cases from '"' on do nothing, which is the
            // same result as for any key not listed, such as letters or '['.
            switch (e.KeyChar)
            {
                case '\'':
                    e.KeyChar = '\0';
                    break;
                case '!':
                    e.KeyChar = '\0';
                    break;
                case '%':
                    e.KeyChar = '\0';
                    break;
                case '&':
                    e.KeyChar = '\0';
                    break;
                case '*':
                    e.KeyChar = '\0';
                    break;
                case '(':
                    e.KeyChar = '\0';
                    break;
                case ')':
                    e.KeyChar = '\0';
                    break;
                case '~':
                    e.KeyChar = '\0';
                    break;
                case '@':
                    e.KeyChar = '\0';
                    break;
                case '#':
                    e.KeyChar = '\0';
                    break;
                case '^':
                    e.KeyChar = '\0';
                    break;
                case '\\':
                    e.KeyChar = '\0';
                    break;
                case ';':
                    e.KeyChar = '\0';
                    break;
                case ':':
                    e.KeyChar = '\0';
                    break;
                case '/':
                    e.KeyChar = '\0';
                    break;
                case '?':
                    e.KeyChar = '\0';
                    break;
                case '<':
                    e.KeyChar = '\0';
                    break;
                case '>':
                    e.KeyChar = '\0';
                    break;
                case '+':
                    e.KeyChar = '\0';
                    break;
                case '-':
                    e.KeyChar = '\0';
                    break;

                case '\"':
                    break;
                case '$':
                    break;
                case ',':
                    break;
                case '.':
                    break;
                case '0':
                    break;
                case '1':
                    break;
                case '2':
                    break;
                case '3':
                    break;
                case '4':
                    break;
                case '5':
                    break;
                case '6':
                    break;
                case '7':
                    break;
                case '8':
                    break;
                case '9':
                    break;
                case '=':
                    break;
                case ']':
                    break;
            }
        }

    }
}
