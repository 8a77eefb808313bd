/*
 * Fills radTreeView2 with eight styled sections whose checkbox leaves each carry a Tag string.
 */
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;

namespace UserManagement
{
    public partial class DefineAccesses : Form
    {
        /// <summary>
        /// Builds each subtree bottom-up, then adds the eight roots last.
        /// </summary>
        private void InitializeComponentPart2()
        {
            Telerik.WinControls.UI.RadTreeNode radTreeNode5 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode55 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode56 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode57 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode106 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode107 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode108 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode109 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode110 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode111 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode112 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode113 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode114 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode115 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode116 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode117 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode118 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode119 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode120 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode121 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode122 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode123 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode124 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode125 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode126 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode127 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode128 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode129 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode130 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode131 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode132 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode133 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode134 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode135 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode136 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode137 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode138 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode139 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode140 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode141 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode142 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode143 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode144 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode145 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode146 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode147 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode148 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode149 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode150 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode151 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode152 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode153 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode154 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode155 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode156 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode157 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode158 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode159 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode160 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode161 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode162 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode163 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode164 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode165 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode166 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode167 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode168 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode169 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode170 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode171 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode172 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode173 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode174 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode175 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode176 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode177 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode178 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode179 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode180 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode181 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode182 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode183 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode184 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode185 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode186 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode187 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode188 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode189 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode190 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode191 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode192 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode193 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode194 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode195 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode196 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode197 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode198 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode199 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode200 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode201 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode202 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode203 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode204 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode205 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode206 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode207 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode208 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode209 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode210 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode211 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode212 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode213 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode214 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode215 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode216 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode217 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode218 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode219 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode220 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode221 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode222 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode223 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode224 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode225 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode226 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode227 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode228 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode229 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode230 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode231 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode232 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode233 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode234 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode235 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode236 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode237 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode238 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode239 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode240 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode241 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode242 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode243 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode244 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode245 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode246 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode247 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode248 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode249 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode250 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode251 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode252 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode253 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode254 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode255 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode256 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode257 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode544 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode545 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode546 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode547 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode548 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode549 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode550 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode551 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode552 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode553 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode554 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode555 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode556 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode557 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode558 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode559 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode560 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode561 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode562 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode563 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode564 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode565 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode566 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode567 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode568 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode569 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode570 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode571 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode572 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode573 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode574 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode575 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode576 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode577 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode578 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode579 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode580 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode581 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode582 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode583 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode584 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode585 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode586 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode587 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode588 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode589 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode590 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode591 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode592 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode593 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode594 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode595 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode596 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode597 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode598 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode599 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode600 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode601 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode602 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode603 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode604 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode605 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode606 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode607 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode608 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode609 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode610 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode611 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode612 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode613 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode614 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode615 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode616 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode617 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode618 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode619 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode620 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode621 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode622 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode623 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode624 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode625 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode626 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode627 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode628 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode629 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode630 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode631 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode632 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode633 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode634 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode635 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode636 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode637 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode638 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode639 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode640 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode641 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode642 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode643 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode644 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode645 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode646 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode647 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode648 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode649 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode650 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode651 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode652 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode653 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode654 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode655 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode656 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode657 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode658 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode659 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode660 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode661 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode662 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode663 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode664 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode665 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode666 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode667 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode668 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode669 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode670 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode671 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode672 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode673 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode674 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode675 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode676 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode677 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode678 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode679 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode680 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode681 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode682 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode683 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode684 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode685 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode686 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode687 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode688 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode689 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode690 = new Telerik.WinControls.UI.RadTreeNode();
            // 
            // radTreeNode5
            // 
            radTreeNode5.BackColor = Color.Red;
            radTreeNode5.BackColor2 = Color.Maroon;
            radTreeNode5.CheckState = ToggleState.Indeterminate;
            radTreeNode5.Expanded = true;
            radTreeNode5.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode5.ForeColor = Color.White;
            radTreeNode5.GradientPercentage = 30F;
            radTreeNode5.GradientPercentage2 = 30F;
            radTreeNode5.GradientStyle = GradientStyles.Vista;
            radTreeNode5.Name = "Node1";
            // 
            // radTreeNode55
            // 
            radTreeNode55.Expanded = true;
            radTreeNode55.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode55.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode55.Name = "Node5";
            radTreeNode56.CheckType = CheckType.CheckBox;
            radTreeNode56.Expanded = true;
            radTreeNode56.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode56.ForeColor = Color.Maroon;
            radTreeNode56.Name = "Node43";
            radTreeNode56.Tag = "groupsNew";
            radTreeNode56.Text = "ایجاد";
            radTreeNode57.CheckType = CheckType.CheckBox;
            radTreeNode57.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode57.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode57.Name = "Node44";
            radTreeNode57.Tag = "groupsEdit";
            radTreeNode57.Text = "ویرایش";
            radTreeNode106.CheckType = CheckType.CheckBox;
            radTreeNode106.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode106.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode106.Name = "Node45";
            radTreeNode106.Tag = "groupsDel";
            radTreeNode106.Text = "حذف";
            radTreeNode55.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode56,
            radTreeNode57,
            radTreeNode106});
            radTreeNode55.Tag = "groups";
            radTreeNode55.Text = "گروه  حسابها";
            radTreeNode107.Expanded = true;
            radTreeNode107.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode107.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode107.Name = "Node2";
            radTreeNode108.CheckType = CheckType.CheckBox;
            radTreeNode108.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode108.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode108.Name = "Node46";
            radTreeNode108.Tag = "codingKolMoeenNew";
            radTreeNode108.Text = "ایجاد";
            radTreeNode109.CheckType = CheckType.CheckBox;
            radTreeNode109.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode109.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode109.Name = "Node47";
            radTreeNode109.Tag = "codingKolMoeenEdit";
            radTreeNode109.Text = "ویرایش";
            radTreeNode110.CheckType = CheckType.CheckBox;
            radTreeNode110.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode110.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode110.Name = "Node48";
            radTreeNode110.Tag = "codingKolMoeenDel";
            radTreeNode110.Text = "حذف";
            radTreeNode107.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode108,
            radTreeNode109,
            radTreeNode110});
            radTreeNode107.Tag = "codingKolMoeen";
            radTreeNode107.Text = "حساب های کل و معین";
            radTreeNode111.Expanded = true;
            radTreeNode111.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode111.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode111.Name = "Node6";
            radTreeNode112.CheckType = CheckType.CheckBox;
            radTreeNode112.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode112.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode112.Name = "Node49";
            radTreeNode112.Tag = "tafsili1DefineNew";
            radTreeNode112.Text = "ایجاد";
            radTreeNode113.CheckType = CheckType.CheckBox;
            radTreeNode113.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode113.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode113.Name = "Node50";
            radTreeNode113.Tag = "tafsili1DefineEdit";
            radTreeNode113.Text = "ویرایش";
            radTreeNode114.CheckType = CheckType.CheckBox;
            radTreeNode114.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode114.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode114.Name = "Node51";
            radTreeNode114.Tag = "tafsili1DefineDel";
            radTreeNode114.Text = "حذف";
            radTreeNode111.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode112,
            radTreeNode113,
            radTreeNode114});
            radTreeNode111.Tag = "tafsili1Define";
            radTreeNode111.Text = "حساب تفصیلی 1";
            radTreeNode115.Expanded = true;
            radTreeNode115.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode115.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode115.Name = "Node6";
            radTreeNode116.CheckType = CheckType.CheckBox;
            radTreeNode116.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode116.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode116.Name = "Node52";
            radTreeNode116.Tag = "tafsili2DefineNew";
            radTreeNode116.Text = "ایجاد";
            radTreeNode117.CheckType = CheckType.CheckBox;
            radTreeNode117.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode117.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode117.Name = "Node53";
            radTreeNode117.Tag = "tafsili2DefineEdit";
            radTreeNode117.Text = "ویرایش";
            radTreeNode118.CheckType = CheckType.CheckBox;
            radTreeNode118.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode118.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode118.Name = "Node54";
            radTreeNode118.Tag = "tafsili2DefineDel";
            radTreeNode118.Text = "حذف";
            radTreeNode115.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode116,
            radTreeNode117,
            radTreeNode118});
            radTreeNode115.Tag = "tafsili2Define";
            radTreeNode115.Text = "حساب تفصیلی 2";
            radTreeNode119.Expanded = true;
            radTreeNode119.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode119.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode119.Name = "Node8";
            radTreeNode120.CheckType = CheckType.CheckBox;
            radTreeNode120.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode120.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode120.Name = "Node55";
            radTreeNode120.Tag = "tafsili3DefineNew";
            radTreeNode120.Text = "ایجاد";
            radTreeNode121.CheckType = CheckType.CheckBox;
            radTreeNode121.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode121.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode121.Name = "Node56";
            radTreeNode121.Tag = "tafsili3DefineEdit";
            radTreeNode121.Text = "ویرایش";
            radTreeNode122.CheckType = CheckType.CheckBox;
            radTreeNode122.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode122.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode122.Name = "Node57";
            radTreeNode122.Tag = "tafsili3DefineDel";
            radTreeNode122.Text = "حذف";
            radTreeNode119.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode120,
            radTreeNode121,
            radTreeNode122});
            radTreeNode119.Tag = "tafsili3Define";
            radTreeNode119.Text = "حساب تفصیلی 3";
            radTreeNode123.Expanded = true;
            radTreeNode123.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode123.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode123.Name = "Node223";
            radTreeNode124.CheckType = CheckType.CheckBox;
            radTreeNode124.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode124.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode124.Name = "Node224";
            radTreeNode124.Tag = "tafsilishenavarnew";
            radTreeNode124.Text = "ایجاد";
            radTreeNode125.CheckType = CheckType.CheckBox;
            radTreeNode125.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode125.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode125.Name = "Node225";
            radTreeNode125.Tag = "tafsilishenavaredit";
            radTreeNode125.Text = "ویرایش";
            radTreeNode126.CheckType = CheckType.CheckBox;
            radTreeNode126.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode126.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode126.Name = "Node226";
            radTreeNode126.Tag = "tafsilishenavardel";
            radTreeNode126.Text = "حذف";
            radTreeNode123.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode124,
            radTreeNode125,
            radTreeNode126});
            radTreeNode123.Text = "تفصیلی شناور";
            radTreeNode127.Expanded = true;
            radTreeNode127.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode127.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode127.Name = "Node9";
            radTreeNode128.CheckType = CheckType.CheckBox;
            radTreeNode128.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode128.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode128.Name = "Node58";
            radTreeNode128.Tag = "tafsili4DefineNew";
            radTreeNode128.Text = "ایجاد";
            radTreeNode129.CheckType = CheckType.CheckBox;
            radTreeNode129.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode129.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode129.Name = "Node59";
            radTreeNode129.Tag = "tafsili4DefineEdit";
            radTreeNode129.Text = "ویرایش";
            radTreeNode130.CheckType = CheckType.CheckBox;
            radTreeNode130.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode130.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode130.Name = "Node60";
            radTreeNode130.Tag = "tafsili4DefineDel";
            radTreeNode130.Text = "حذف";
            radTreeNode127.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode128,
            radTreeNode129,
            radTreeNode130});
            radTreeNode127.Tag = "tafsili4Define";
            radTreeNode127.Text = "حساب تفصیلی 4";
            radTreeNode131.Expanded = true;
            radTreeNode131.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode131.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode131.Name = "Node10";
            radTreeNode132.CheckType = CheckType.CheckBox;
            radTreeNode132.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode132.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode132.Name = "Node61";
            radTreeNode132.Tag = "unitsNew";
            radTreeNode132.Text = "ایجاد";
            radTreeNode133.CheckType = CheckType.CheckBox;
            radTreeNode133.Expanded = true;
            radTreeNode133.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode133.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode133.Name = "Node62";
            radTreeNode133.Tag = "unitsEdit";
            radTreeNode133.Text = "ویرایش";
            radTreeNode134.CheckType = CheckType.CheckBox;
            radTreeNode134.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode134.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode134.Name = "Node63";
            radTreeNode134.Tag = "unitsDel";
            radTreeNode134.Text = "حذف";
            radTreeNode131.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode132,
            radTreeNode133,
            radTreeNode134});
            radTreeNode131.Tag = "units";
            radTreeNode131.Text = "معرفی واحدها";
            radTreeNode135.Expanded = true;
            radTreeNode135.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode135.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode135.Name = "Node11";
            radTreeNode136.CheckType = CheckType.CheckBox;
            radTreeNode136.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode136.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode136.Name = "Node64";
            radTreeNode136.Tag = "productsScaleNew";
            radTreeNode136.Text = "ایجاد";
            radTreeNode137.CheckType = CheckType.CheckBox;
            radTreeNode137.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode137.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode137.Name = "Node65";
            radTreeNode137.Tag = "productsScaleEdit";
            radTreeNode137.Text = "ویرایش";
            radTreeNode138.CheckType = CheckType.CheckBox;
            radTreeNode138.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode138.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode138.Name = "Node66";
            radTreeNode138.Tag = "productsScaleDel";
            radTreeNode138.Text = "حذف";
            radTreeNode135.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode136,
            radTreeNode137,
            radTreeNode138});
            radTreeNode135.Tag = "productsScale";
            radTreeNode135.Text = "تعیین نسبت بین واحدها";
            radTreeNode139.Expanded = true;
            radTreeNode139.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode139.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode139.Name = "Node12";
            radTreeNode140.CheckType = CheckType.CheckBox;
            radTreeNode140.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode140.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode140.Name = "Node67";
            radTreeNode140.Tag = "productsGroupNew";
            radTreeNode140.Text = "ایجاد";
            radTreeNode141.CheckType = CheckType.CheckBox;
            radTreeNode141.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode141.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode141.Name = "Node68";
            radTreeNode141.Tag = "productsGroupEdit";
            radTreeNode141.Text = "ویرایش";
            radTreeNode142.CheckType = CheckType.CheckBox;
            radTreeNode142.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode142.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode142.Name = "Node69";
            radTreeNode142.Tag = "productsGroupDel";
            radTreeNode142.Text = "حذف";
            radTreeNode139.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode140,
            radTreeNode141,
            radTreeNode142});
            radTreeNode139.Tag = "productsGroup";
            radTreeNode139.Text = "معرفی گروه";
            radTreeNode143.Expanded = true;
            radTreeNode143.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode143.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode143.Name = "Node180";
            radTreeNode144.CheckType = CheckType.CheckBox;
            radTreeNode144.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode144.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode144.Name = "Node181";
            radTreeNode144.Tag = "productsPlaceGroupNew";
            radTreeNode144.Text = "ایجاد";
            radTreeNode145.CheckType = CheckType.CheckBox;
            radTreeNode145.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode145.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode145.Name = "Node182";
            radTreeNode145.Tag = "productsPlaceGroupEdit";
            radTreeNode145.Text = "ویرایش";
            radTreeNode146.CheckType = CheckType.CheckBox;
            radTreeNode146.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode146.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode146.Name = "Node183";
            radTreeNode146.Tag = "productsPlaceGroupDel";
            radTreeNode146.Text = "حذف";
            radTreeNode143.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode144,
            radTreeNode145,
            radTreeNode146});
            radTreeNode143.Tag = "productsPlaceGroup";
            radTreeNode143.Text = "محل فیزیکی کالا";
            radTreeNode147.Expanded = true;
            radTreeNode147.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode147.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode147.Name = "Node13";
            radTreeNode148.CheckType = CheckType.CheckBox;
            radTreeNode148.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode148.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode148.Name = "Node70";
            radTreeNode148.Tag = "afNew";
            radTreeNode148.Text = "ایجاد";
            radTreeNode149.CheckType = CheckType.CheckBox;
            radTreeNode149.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode149.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode149.Name = "Node71";
            radTreeNode149.Tag = "afEdit";
            radTreeNode149.Text = "ویرایش";
            radTreeNode150.CheckType = CheckType.CheckBox;
            radTreeNode150.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode150.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode150.Name = "Node72";
            radTreeNode150.Tag = "afDel";
            radTreeNode150.Text = "حذف";
            radTreeNode147.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode148,
            radTreeNode149,
            radTreeNode150});
            radTreeNode147.Tag = "af";
            radTreeNode147.Text = "تعیین درصد ارزش افزوده";
            radTreeNode151.Expanded = true;
            radTreeNode151.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode151.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode151.Name = "Node14";
            radTreeNode152.CheckType = CheckType.CheckBox;
            radTreeNode152.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode152.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode152.Name = "Node73";
            radTreeNode152.Tag = "contactsSimple1New";
            radTreeNode152.Text = "ایجاد";
            radTreeNode153.CheckType = CheckType.CheckBox;
            radTreeNode153.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode153.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode153.Name = "Node74";
            radTreeNode153.Tag = "contactsSimple1Edit";
            radTreeNode153.Text = "ویرایش";
            radTreeNode154.CheckType = CheckType.CheckBox;
            radTreeNode154.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode154.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode154.Name = "Node75";
            radTreeNode154.Tag = "contactsSimple1Del";
            radTreeNode154.Text = "حذف";
            radTreeNode151.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode152,
            radTreeNode153,
            radTreeNode154});
            radTreeNode151.Tag = "contactsSimple1";
            radTreeNode151.Text = "معرفی اشخاص";
            radTreeNode155.Expanded = true;
            radTreeNode155.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode155.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode155.Name = "Node16";
            radTreeNode156.CheckType = CheckType.CheckBox;
            radTreeNode156.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode156.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode156.Name = "Node76";
            radTreeNode156.Tag = "depoNew";
            radTreeNode156.Text = "ایجاد";
            radTreeNode157.CheckType = CheckType.CheckBox;
            radTreeNode157.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode157.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode157.Name = "Node77";
            radTreeNode157.Tag = "depoEdit";
            radTreeNode157.Text = "ویرایش";
            radTreeNode158.CheckType = CheckType.CheckBox;
            radTreeNode158.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode158.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode158.Name = "Node78";
            radTreeNode158.Tag = "depoDel";
            radTreeNode158.Text = "حذف";
            radTreeNode155.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode156,
            radTreeNode157,
            radTreeNode158});
            radTreeNode155.Tag = "depo";
            radTreeNode155.Text = "معرفی انبارها";
            radTreeNode159.Expanded = true;
            radTreeNode159.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode159.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode159.Name = "Node15";
            radTreeNode160.CheckType = CheckType.CheckBox;
            radTreeNode160.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode160.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode160.Name = "Node79";
            radTreeNode160.Tag = "productsNew";
            radTreeNode160.Text = "ایجاد";
            radTreeNode161.CheckType = CheckType.CheckBox;
            radTreeNode161.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode161.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode161.Name = "Node80";
            radTreeNode161.Tag = "productsEdit";
            radTreeNode161.Text = "ویرایش";
            radTreeNode162.CheckType = CheckType.CheckBox;
            radTreeNode162.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode162.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode162.Name = "Node81";
            radTreeNode162.Tag = "productsDel";
            radTreeNode162.Text = "حذف";
            radTreeNode159.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode160,
            radTreeNode161,
            radTreeNode162});
            radTreeNode159.Tag = "products";
            radTreeNode159.Text = "معرفی کالا";
            radTreeNode163.Expanded = true;
            radTreeNode163.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode163.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode163.Name = "Node272";
            radTreeNode164.CheckType = CheckType.CheckBox;
            radTreeNode164.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode164.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode164.Name = "Node273";
            radTreeNode164.Tag = "khadamatNew";
            radTreeNode164.Text = "ایجاد";
            radTreeNode165.CheckType = CheckType.CheckBox;
            radTreeNode165.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode165.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode165.Name = "Node274";
            radTreeNode165.Tag = "khadamatEdit";
            radTreeNode165.Text = "ویرایش";
            radTreeNode166.CheckType = CheckType.CheckBox;
            radTreeNode166.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode166.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode166.Name = "Node275";
            radTreeNode166.Tag = "khadamatDel";
            radTreeNode166.Text = "حذف";
            radTreeNode163.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode164,
            radTreeNode165,
            radTreeNode166});
            radTreeNode163.Text = "معرفی خدمات";
            radTreeNode167.Expanded = true;
            radTreeNode167.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode167.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode167.Name = "Node211";
            radTreeNode168.CheckType = CheckType.CheckBox;
            radTreeNode168.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode168.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode168.Name = "Node214";
            radTreeNode168.Tag = "costcenternew";
            radTreeNode168.Text = "ایجاد";
            radTreeNode169.CheckType = CheckType.CheckBox;
            radTreeNode169.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode169.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode169.Name = "Node215";
            radTreeNode169.Tag = "costcenteredit";
            radTreeNode169.Text = "ویرایش";
            radTreeNode170.CheckType = CheckType.CheckBox;
            radTreeNode170.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode170.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode170.Name = "Node216";
            radTreeNode170.Tag = "costcenterdel";
            radTreeNode170.Text = "حذف";
            radTreeNode167.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode168,
            radTreeNode169,
            radTreeNode170});
            radTreeNode167.Text = "مرکز هزینه";
            radTreeNode171.Expanded = true;
            radTreeNode171.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode171.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode171.Name = "Node212";
            radTreeNode172.CheckType = CheckType.CheckBox;
            radTreeNode172.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode172.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode172.Name = "Node217";
            radTreeNode172.Tag = "daramadcenternew";
            radTreeNode172.Text = "ایجاد";
            radTreeNode173.CheckType = CheckType.CheckBox;
            radTreeNode173.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode173.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode173.Name = "Node218";
            radTreeNode173.Tag = "daramadcenteredit";
            radTreeNode173.Text = "ویرایش";
            radTreeNode174.CheckType = CheckType.CheckBox;
            radTreeNode174.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode174.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode174.Name = "Node219";
            radTreeNode174.Tag = "daramadcenterdel";
            radTreeNode174.Text = "حذف";
            radTreeNode171.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode172,
            radTreeNode173,
            radTreeNode174});
            radTreeNode171.Text = "مرکز درآمد";
            radTreeNode175.Expanded = true;
            radTreeNode175.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode175.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode175.Name = "Node213";
            radTreeNode176.CheckType = CheckType.CheckBox;
            radTreeNode176.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode176.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode176.Name = "Node220";
            radTreeNode176.Tag = "projectnew";
            radTreeNode176.Text = "ایجاد";
            radTreeNode177.CheckType = CheckType.CheckBox;
            radTreeNode177.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode177.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode177.Name = "Node221";
            radTreeNode177.Tag = "projectedit";
            radTreeNode177.Text = "ویرایش";
            radTreeNode178.CheckType = CheckType.CheckBox;
            radTreeNode178.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode178.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode178.Name = "Node222";
            radTreeNode178.Tag = "projectdel";
            radTreeNode178.Text = "حذف";
            radTreeNode175.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode176,
            radTreeNode177,
            radTreeNode178});
            radTreeNode175.Text = "پروژه";
            radTreeNode179.Expanded = true;
            radTreeNode179.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode179.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode179.Name = "Node16";
            radTreeNode180.CheckType = CheckType.CheckBox;
            radTreeNode180.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode180.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode180.Name = "Node82";
            radTreeNode180.Tag = "usNew";
            radTreeNode180.Text = "ایجاد";
            radTreeNode181.CheckType = CheckType.CheckBox;
            radTreeNode181.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode181.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode181.Name = "Node83";
            radTreeNode181.Tag = "usEdit";
            radTreeNode181.Text = "ویرایش";
            radTreeNode182.CheckType = CheckType.CheckBox;
            radTreeNode182.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode182.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode182.Name = "Node84";
            radTreeNode182.Tag = "usDel";
            radTreeNode182.Text = "حذف";
            radTreeNode179.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode180,
            radTreeNode181,
            radTreeNode182});
            radTreeNode179.Tag = "us";
            radTreeNode179.Text = "مشخصات خودمان";
            radTreeNode183.Expanded = true;
            radTreeNode183.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode183.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode183.Name = "Node17";
            radTreeNode184.CheckType = CheckType.CheckBox;
            radTreeNode184.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode184.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode184.Name = "Node85";
            radTreeNode184.Tag = "bank2New";
            radTreeNode184.Text = "ایجاد";
            radTreeNode185.CheckType = CheckType.CheckBox;
            radTreeNode185.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode185.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode185.Name = "Node86";
            radTreeNode185.Tag = "bank2Edit";
            radTreeNode185.Text = "ویرایش";
            radTreeNode186.CheckType = CheckType.CheckBox;
            radTreeNode186.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode186.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode186.Name = "Node87";
            radTreeNode186.Tag = "bank2Del";
            radTreeNode186.Text = "حذف";
            radTreeNode183.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode184,
            radTreeNode185,
            radTreeNode186});
            radTreeNode183.Tag = "bank2";
            radTreeNode183.Text = "معرفی بانک های مشتریان";
            radTreeNode187.Expanded = true;
            radTreeNode187.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode187.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode187.Name = "Node18";
            radTreeNode188.CheckType = CheckType.CheckBox;
            radTreeNode188.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode188.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode188.Name = "Node88";
            radTreeNode188.Tag = "bank1New";
            radTreeNode188.Text = "ایجاد";
            radTreeNode189.CheckType = CheckType.CheckBox;
            radTreeNode189.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode189.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode189.Name = "Node89";
            radTreeNode189.Tag = "bank1Edit";
            radTreeNode189.Text = "ویرایش";
            radTreeNode190.CheckType = CheckType.CheckBox;
            radTreeNode190.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode190.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode190.Name = "Node90";
            radTreeNode190.Tag = "bank1Del";
            radTreeNode190.Text = "حذف";
            radTreeNode187.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode188,
            radTreeNode189,
            radTreeNode190});
            radTreeNode187.Tag = "bank1";
            radTreeNode187.Text = "معرفی بانک های خودمان";
            radTreeNode191.Expanded = true;
            radTreeNode191.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode191.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode191.Name = "Node19";
            radTreeNode192.CheckType = CheckType.CheckBox;
            radTreeNode192.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode192.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode192.Name = "Node91";
            radTreeNode192.Tag = "evberaNew";
            radTreeNode192.Text = "ایجاد";
            radTreeNode193.CheckType = CheckType.CheckBox;
            radTreeNode193.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode193.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode193.Name = "Node92";
            radTreeNode193.Tag = "evberaEdit";
            radTreeNode193.Text = "ویرایش";
            radTreeNode194.CheckType = CheckType.CheckBox;
            radTreeNode194.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode194.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode194.Name = "Node93";
            radTreeNode194.Tag = "evberaDel";
            radTreeNode194.Text = "حذف";
            radTreeNode191.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode192,
            radTreeNode193,
            radTreeNode194});
            radTreeNode191.Tag = "evbera";
            radTreeNode191.Text = "معرفی صندوق";
            radTreeNode195.Expanded = true;
            radTreeNode195.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode195.ForeColor = Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(1)))), ((int)(((byte)(219)))));
            radTreeNode195.Name = "Node20";
            radTreeNode196.CheckType = CheckType.CheckBox;
            radTreeNode196.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode196.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode196.Name = "Node146";
            radTreeNode196.Tag = "avaleDoreEdit";
            radTreeNode196.Text = "ویرایش";
            radTreeNode195.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode196});
            radTreeNode195.Tag = "avaleDore";
            radTreeNode195.Text = "اول دوره";
            radTreeNode5.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode55,
            radTreeNode107,
            radTreeNode111,
            radTreeNode115,
            radTreeNode119,
            radTreeNode123,
            radTreeNode127,
            radTreeNode131,
            radTreeNode135,
            radTreeNode139,
            radTreeNode143,
            radTreeNode147,
            radTreeNode151,
            radTreeNode155,
            radTreeNode159,
            radTreeNode163,
            radTreeNode167,
            radTreeNode171,
            radTreeNode175,
            radTreeNode179,
            radTreeNode183,
            radTreeNode187,
            radTreeNode191,
            radTreeNode195});
            radTreeNode5.Tag = "1";
            radTreeNode5.Text = "پرونده ها";
            radTreeNode5.TextAlignment = ContentAlignment.BottomCenter;
            radTreeNode197.BackColor = Color.Red;
            radTreeNode197.BackColor2 = Color.Maroon;
            radTreeNode197.Expanded = true;
            radTreeNode197.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode197.ForeColor = Color.White;
            radTreeNode197.GradientPercentage = 30F;
            radTreeNode197.GradientPercentage2 = 30F;
            radTreeNode197.GradientStyle = GradientStyles.Vista;
            radTreeNode197.Name = "Node7";
            radTreeNode198.Expanded = true;
            radTreeNode198.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode198.ForeColor = Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(0)))), ((int)(((byte)(158)))));
            radTreeNode198.Name = "Node21";
            radTreeNode199.CheckType = CheckType.CheckBox;
            radTreeNode199.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode199.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode199.Name = "Node130";
            radTreeNode199.Tag = "sanadHesabdariNew";
            radTreeNode199.Text = "ایجاد";
            radTreeNode200.CheckType = CheckType.CheckBox;
            radTreeNode200.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode200.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode200.Name = "Node131";
            radTreeNode200.Tag = "sanadHesabdariEdit";
            radTreeNode200.Text = "ویرایش";
            radTreeNode201.CheckType = CheckType.CheckBox;
            radTreeNode201.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode201.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode201.Name = "Node132";
            radTreeNode201.Tag = "sanadHesabdariDel";
            radTreeNode201.Text = "حذف";
            radTreeNode198.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode199,
            radTreeNode200,
            radTreeNode201});
            radTreeNode198.Tag = "sanadHesabdari";
            radTreeNode198.Text = "صدور سند حسابداری";
            radTreeNode202.Expanded = true;
            radTreeNode202.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode202.ForeColor = Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(0)))), ((int)(((byte)(158)))));
            radTreeNode202.Name = "Node276";
            radTreeNode203.CheckType = CheckType.CheckBox;
            radTreeNode203.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode203.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode203.Name = "Node277";
            radTreeNode203.Tag = "hesabtohesabnew";
            radTreeNode203.Text = "ایجاد";
            radTreeNode204.CheckType = CheckType.CheckBox;
            radTreeNode204.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode204.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode204.Name = "Node278";
            radTreeNode204.Tag = "hesabtohesabdel";
            radTreeNode204.Text = "حذف";
            radTreeNode202.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode203,
            radTreeNode204});
            radTreeNode202.Text = "حساب به حساب";
            radTreeNode205.Expanded = true;
            radTreeNode205.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode205.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(156)))));
            radTreeNode205.Name = "Node296";
            radTreeNode206.CheckType = CheckType.CheckBox;
            radTreeNode206.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode206.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode206.Name = "Node297";
            radTreeNode206.Tag = "vamnew";
            radTreeNode206.Text = "ایجاد";
            radTreeNode207.CheckType = CheckType.CheckBox;
            radTreeNode207.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode207.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode207.Name = "Node298";
            radTreeNode207.Tag = "vamedit";
            radTreeNode207.Text = "ویرایش";
            radTreeNode208.CheckType = CheckType.CheckBox;
            radTreeNode208.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode208.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode208.Name = "Node299";
            radTreeNode208.Tag = "vamdelete";
            radTreeNode208.Text = "حذف";
            radTreeNode205.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode206,
            radTreeNode207,
            radTreeNode208});
            radTreeNode205.Text = "مدیریت وام";
            radTreeNode197.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode198,
            radTreeNode202,
            radTreeNode205});
            radTreeNode197.Text = "حسابداری";
            radTreeNode209.BackColor = Color.Red;
            radTreeNode209.BackColor2 = Color.Maroon;
            radTreeNode209.Expanded = true;
            radTreeNode209.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode209.ForeColor = Color.White;
            radTreeNode209.GradientPercentage = 30F;
            radTreeNode209.GradientPercentage2 = 30F;
            radTreeNode209.GradientStyle = GradientStyles.Vista;
            radTreeNode209.Name = "Node22";
            radTreeNode210.Expanded = true;
            radTreeNode210.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode210.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(16)))), ((int)(((byte)(121)))));
            radTreeNode210.Name = "Node23";
            radTreeNode211.CheckType = CheckType.CheckBox;
            radTreeNode211.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode211.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode211.Name = "Node133";
            radTreeNode211.Tag = "mainFormKharidNew";
            radTreeNode211.Text = "ایجاد";
            radTreeNode212.CheckType = CheckType.CheckBox;
            radTreeNode212.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode212.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode212.Name = "Node134";
            radTreeNode212.Tag = "mainFormKharidEdit";
            radTreeNode212.Text = "ویرایش";
            radTreeNode213.CheckType = CheckType.CheckBox;
            radTreeNode213.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode213.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode213.Name = "Node135";
            radTreeNode213.Tag = "mainFormKharidDel";
            radTreeNode213.Text = "حذف";
            radTreeNode214.CheckType = CheckType.CheckBox;
            radTreeNode214.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode214.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode214.Name = "Node281";
            radTreeNode214.Tag = "factorkharidfactorshow";
            radTreeNode214.Text = "کاربر همه فاکتورها را ببیند";
            radTreeNode210.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode211,
            radTreeNode212,
            radTreeNode213,
            radTreeNode214});
            radTreeNode210.Tag = "mainFormKharid";
            radTreeNode210.Text = "فاکتور خرید";
            radTreeNode215.Expanded = true;
            radTreeNode215.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode215.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(16)))), ((int)(((byte)(121)))));
            radTreeNode215.Name = "Node24";
            radTreeNode216.CheckType = CheckType.CheckBox;
            radTreeNode216.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode216.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode216.Name = "Node136";
            radTreeNode216.Tag = "mainFormForooshNew";
            radTreeNode216.Text = "ایجاد";
            radTreeNode217.CheckType = CheckType.CheckBox;
            radTreeNode217.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode217.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode217.Name = "Node137";
            radTreeNode217.Tag = "mainFormForooshEdit";
            radTreeNode217.Text = "ویرایش";
            radTreeNode218.CheckType = CheckType.CheckBox;
            radTreeNode218.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode218.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode218.Name = "Node138";
            radTreeNode218.Tag = "mainFormForooshDel";
            radTreeNode218.Text = "حذف";
            radTreeNode219.CheckType = CheckType.CheckBox;
            radTreeNode219.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode219.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode219.Name = "Node279";
            radTreeNode219.Tag = "forooshmaxprice";
            radTreeNode219.Text = "کاربر بالاتر از قیمت مرجع بتواند ثبت کند";
            radTreeNode220.CheckType = CheckType.CheckBox;
            radTreeNode220.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode220.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode220.Name = "Node280";
            radTreeNode220.Tag = "forooshminprice";
            radTreeNode220.Text = "کاربر پائین تر از قیمت مرجع بتواند ثبت کند";
            radTreeNode221.CheckType = CheckType.CheckBox;
            radTreeNode221.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode221.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode221.Name = "Node282";
            radTreeNode221.Tag = "factorforooshfactorshow";
            radTreeNode221.Text = "کاربر همه فاکتورها را ببیند";
            radTreeNode222.CheckType = CheckType.CheckBox;
            radTreeNode222.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode222.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode222.Name = "Node295";
            radTreeNode222.Tag = "factorforooshdetailprint";
            radTreeNode222.Text = "آدرس و تلفن در چاپ نمایش داده شود";
            radTreeNode215.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode216,
            radTreeNode217,
            radTreeNode218,
            radTreeNode219,
            radTreeNode220,
            radTreeNode221,
            radTreeNode222});
            radTreeNode215.Tag = "mainFormForoosh";
            radTreeNode215.Text = "فاکتور فروش";
            radTreeNode223.Expanded = true;
            radTreeNode223.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode223.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(16)))), ((int)(((byte)(121)))));
            radTreeNode223.Name = "Node25";
            radTreeNode224.CheckType = CheckType.CheckBox;
            radTreeNode224.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode224.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode224.Name = "Node139";
            radTreeNode224.Tag = "mainFormBKharidNew";
            radTreeNode224.Text = "ایجاد";
            radTreeNode225.CheckType = CheckType.CheckBox;
            radTreeNode225.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode225.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode225.Name = "Node140";
            radTreeNode225.Tag = "mainFormBKharidEdit";
            radTreeNode225.Text = "ویرایش";
            radTreeNode226.CheckType = CheckType.CheckBox;
            radTreeNode226.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode226.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode226.Name = "Node141";
            radTreeNode226.Tag = "mainFormBKharidDel";
            radTreeNode226.Text = "حذف";
            radTreeNode227.CheckType = CheckType.CheckBox;
            radTreeNode227.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode227.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode227.Name = "Node283";
            radTreeNode227.Tag = "factorbkharidfactorshow";
            radTreeNode227.Text = "کاربر همه فاکتورها را ببیند";
            radTreeNode223.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode224,
            radTreeNode225,
            radTreeNode226,
            radTreeNode227});
            radTreeNode223.Tag = "mainFormBKharid";
            radTreeNode223.Text = "فاکتور برگشت از خرید";
            radTreeNode228.Expanded = true;
            radTreeNode228.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode228.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(16)))), ((int)(((byte)(121)))));
            radTreeNode228.Name = "Node26";
            radTreeNode229.CheckType = CheckType.CheckBox;
            radTreeNode229.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode229.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode229.Name = "Node142";
            radTreeNode229.Tag = "mainFormBForooshNew";
            radTreeNode229.Text = "ایجاد";
            radTreeNode230.CheckType = CheckType.CheckBox;
            radTreeNode230.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode230.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode230.Name = "Node143";
            radTreeNode230.Tag = "mainFormBForooshEdit";
            radTreeNode230.Text = "ویرایش";
            radTreeNode231.CheckType = CheckType.CheckBox;
            radTreeNode231.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode231.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode231.Name = "Node144";
            radTreeNode231.Tag = "mainFormBForooshDel";
            radTreeNode231.Text = "حذف";
            radTreeNode232.CheckType = CheckType.CheckBox;
            radTreeNode232.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode232.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode232.Name = "Node284";
            radTreeNode232.Tag = "factorbforooshfactorshow";
            radTreeNode232.Text = "کاربر همه فاکتورها را ببیند";
            radTreeNode228.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode229,
            radTreeNode230,
            radTreeNode231,
            radTreeNode232});
            radTreeNode228.Tag = "mainFormBForoosh";
            radTreeNode228.Text = "فاکتور برگشت از فروش";
            radTreeNode233.Expanded = true;
            radTreeNode233.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode233.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(16)))), ((int)(((byte)(121)))));
            radTreeNode233.Name = "Node27";
            radTreeNode234.CheckType = CheckType.CheckBox;
            radTreeNode234.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode234.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode234.Name = "Node145";
            radTreeNode234.Tag = "mainFormPAmaniNew";
            radTreeNode234.Text = "ایجاد";
            radTreeNode235.CheckType = CheckType.CheckBox;
            radTreeNode235.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode235.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode235.Name = "Node146";
            radTreeNode235.Tag = "mainFormPAmaniEdit";
            radTreeNode235.Text = "ویرایش";
            radTreeNode236.CheckType = CheckType.CheckBox;
            radTreeNode236.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode236.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode236.Name = "Node147";
            radTreeNode236.Tag = "mainFormPAmaniDel";
            radTreeNode236.Text = "حذف";
            radTreeNode237.CheckType = CheckType.CheckBox;
            radTreeNode237.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode237.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode237.Name = "Node285";
            radTreeNode237.Tag = "factorpamanifactorshow";
            radTreeNode237.Text = "کاربر همه فاکتورها را ببیند";
            radTreeNode233.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode234,
            radTreeNode235,
            radTreeNode236,
            radTreeNode237});
            radTreeNode233.Tag = "mainFormPAmani";
            radTreeNode233.Text = "پرداخت کالای امانی";
            radTreeNode238.Expanded = true;
            radTreeNode238.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode238.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(16)))), ((int)(((byte)(121)))));
            radTreeNode238.Name = "Node28";
            radTreeNode239.CheckType = CheckType.CheckBox;
            radTreeNode239.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode239.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode239.Name = "Node148";
            radTreeNode239.Tag = "mainFormDAmaniNew";
            radTreeNode239.Text = "ایجاد";
            radTreeNode240.CheckType = CheckType.CheckBox;
            radTreeNode240.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode240.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode240.Name = "Node149";
            radTreeNode240.Tag = "mainFormDAmaniEdit";
            radTreeNode240.Text = "ویرایش";
            radTreeNode241.CheckType = CheckType.CheckBox;
            radTreeNode241.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode241.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode241.Name = "Node150";
            radTreeNode241.Tag = "mainFormDAmaniDel";
            radTreeNode241.Text = "حذف";
            radTreeNode242.CheckType = CheckType.CheckBox;
            radTreeNode242.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode242.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode242.Name = "Node286";
            radTreeNode242.Tag = "factordamanifactorshow";
            radTreeNode242.Text = "کاربر همه فاکتورها را ببیند";
            radTreeNode238.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode239,
            radTreeNode240,
            radTreeNode241,
            radTreeNode242});
            radTreeNode238.Tag = "mainFormDAmani";
            radTreeNode238.Text = "دریافت کالای امانی";
            radTreeNode243.Expanded = true;
            radTreeNode243.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode243.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(16)))), ((int)(((byte)(121)))));
            radTreeNode243.Name = "Node187";
            radTreeNode244.CheckType = CheckType.CheckBox;
            radTreeNode244.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode244.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode244.Name = "Node189";
            radTreeNode244.Tag = "mainformresidnew";
            radTreeNode244.Text = "ایجاد";
            radTreeNode245.CheckType = CheckType.CheckBox;
            radTreeNode245.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode245.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode245.Name = "Node190";
            radTreeNode245.Tag = "mainformresidedit";
            radTreeNode245.Text = "ویرایش";
            radTreeNode246.CheckType = CheckType.CheckBox;
            radTreeNode246.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode246.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode246.Name = "Node191";
            radTreeNode246.Tag = "mainformresiddel";
            radTreeNode246.Text = "حذف";
            radTreeNode243.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode244,
            radTreeNode245,
            radTreeNode246});
            radTreeNode243.Text = "رسید انبار";
            radTreeNode247.Expanded = true;
            radTreeNode247.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode247.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(16)))), ((int)(((byte)(121)))));
            radTreeNode247.Name = "Node188";
            radTreeNode248.CheckType = CheckType.CheckBox;
            radTreeNode248.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode248.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode248.Name = "Node192";
            radTreeNode248.Tag = "mainformhavalehnew";
            radTreeNode248.Text = "ایجاد";
            radTreeNode249.CheckType = CheckType.CheckBox;
            radTreeNode249.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode249.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode249.Name = "Node193";
            radTreeNode249.Tag = "mainformhavalehedit";
            radTreeNode249.Text = "ویرایش";
            radTreeNode250.CheckType = CheckType.CheckBox;
            radTreeNode250.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode250.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode250.Name = "Node194";
            radTreeNode250.Tag = "mainformhavalehdel";
            radTreeNode250.Text = "حذف";
            radTreeNode247.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode248,
            radTreeNode249,
            radTreeNode250});
            radTreeNode247.Text = "حواله انبار";
            radTreeNode251.Expanded = true;
            radTreeNode251.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode251.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(16)))), ((int)(((byte)(121)))));
            radTreeNode251.Name = "Node207";
            radTreeNode252.CheckType = CheckType.CheckBox;
            radTreeNode252.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode252.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode252.Name = "Node208";
            radTreeNode252.Tag = "mainformzayeatnew";
            radTreeNode252.Text = "ایجاد";
            radTreeNode253.CheckType = CheckType.CheckBox;
            radTreeNode253.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode253.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode253.Name = "Node209";
            radTreeNode253.Tag = "mainformzayeatedit";
            radTreeNode253.Text = "ویرایش";
            radTreeNode254.CheckType = CheckType.CheckBox;
            radTreeNode254.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode254.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode254.Name = "Node210";
            radTreeNode254.Tag = "mainformzayeatdel";
            radTreeNode254.Text = "حذف";
            radTreeNode251.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode252,
            radTreeNode253,
            radTreeNode254});
            radTreeNode251.Text = "ضایعات";
            radTreeNode255.Expanded = true;
            radTreeNode255.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode255.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(16)))), ((int)(((byte)(121)))));
            radTreeNode255.Name = "Node29";
            radTreeNode256.CheckType = CheckType.CheckBox;
            radTreeNode256.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode256.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode256.Name = "Node151";
            radTreeNode256.Tag = "mainFormPishFactorForooshNew";
            radTreeNode256.Text = "ایجاد";
            radTreeNode257.CheckType = CheckType.CheckBox;
            radTreeNode257.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode257.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode257.Name = "Node152";
            radTreeNode257.Tag = "mainFormPishFactorForooshEdit";
            radTreeNode257.Text = "ویرایش";
            radTreeNode544.CheckType = CheckType.CheckBox;
            radTreeNode544.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode544.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode544.Name = "Node153";
            radTreeNode544.Tag = "mainFormPishFactorForooshDel";
            radTreeNode544.Text = "حذف";
            radTreeNode545.CheckType = CheckType.CheckBox;
            radTreeNode545.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode545.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode545.Name = "Node287";
            radTreeNode545.Tag = "factorpishfactorforooshfactorshow";
            radTreeNode545.Text = "کاربر همه فاکتورها را ببیند";
            radTreeNode255.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode256,
            radTreeNode257,
            radTreeNode544,
            radTreeNode545});
            radTreeNode255.Tag = "mainFormPishFactorForoosh";
            radTreeNode255.Text = "پیش فاکتور فروش";
            radTreeNode546.Expanded = true;
            radTreeNode546.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode546.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(16)))), ((int)(((byte)(121)))));
            radTreeNode546.Name = "Node30";
            radTreeNode547.CheckType = CheckType.CheckBox;
            radTreeNode547.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode547.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode547.Name = "Node127";
            radTreeNode547.Tag = "anbarToAnbarNew";
            radTreeNode547.Text = "ایجاد";
            radTreeNode548.CheckType = CheckType.CheckBox;
            radTreeNode548.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode548.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode548.Name = "Node128";
            radTreeNode548.Tag = "anbarToAnbarEdit";
            radTreeNode548.Text = "ویرایش";
            radTreeNode549.CheckType = CheckType.CheckBox;
            radTreeNode549.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode549.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode549.Name = "Node129";
            radTreeNode549.Tag = "anbarToAnbarDel";
            radTreeNode549.Text = "حذف";
            radTreeNode546.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode547,
            radTreeNode548,
            radTreeNode549});
            radTreeNode546.Tag = "anbarToAnbar";
            radTreeNode546.Text = "انتقال بین انبارها";
            radTreeNode550.Expanded = true;
            radTreeNode550.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode550.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(16)))), ((int)(((byte)(120)))));
            radTreeNode550.Name = "Node227";
            radTreeNode551.CheckType = CheckType.CheckBox;
            radTreeNode551.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode551.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode551.Name = "Node228";
            radTreeNode551.Tag = "dknew";
            radTreeNode551.Text = "ایجاد";
            radTreeNode552.CheckType = CheckType.CheckBox;
            radTreeNode552.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode552.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode552.Name = "Node229";
            radTreeNode552.Tag = "dkedit";
            radTreeNode552.Text = "ویرایش";
            radTreeNode553.CheckType = CheckType.CheckBox;
            radTreeNode553.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode553.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode553.Name = "Node230";
            radTreeNode553.Tag = "dkdel";
            radTreeNode553.Text = "حذف";
            radTreeNode550.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode551,
            radTreeNode552,
            radTreeNode553});
            radTreeNode550.Text = "درخواست خرید";
            radTreeNode554.Expanded = true;
            radTreeNode554.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode554.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(16)))), ((int)(((byte)(120)))));
            radTreeNode554.Name = "Node288";
            radTreeNode555.CheckType = CheckType.CheckBox;
            radTreeNode555.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode555.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode555.Name = "Node289";
            radTreeNode555.Tag = "estelamkalanew";
            radTreeNode555.Text = "ایجاد";
            radTreeNode556.CheckType = CheckType.CheckBox;
            radTreeNode556.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode556.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode556.Name = "Node290";
            radTreeNode556.Tag = "estelamkaladel";
            radTreeNode556.Text = "حذف";
            radTreeNode554.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode555,
            radTreeNode556});
            radTreeNode554.Text = "استعلام کالا";
            radTreeNode557.Expanded = true;
            radTreeNode557.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode557.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(16)))), ((int)(((byte)(120)))));
            radTreeNode557.Name = "Node291";
            radTreeNode558.CheckType = CheckType.CheckBox;
            radTreeNode558.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode558.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode558.Name = "Node292";
            radTreeNode558.Tag = "sooratnew";
            radTreeNode558.Text = "ایجاد";
            radTreeNode559.CheckType = CheckType.CheckBox;
            radTreeNode559.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode559.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode559.Name = "Node293";
            radTreeNode559.Tag = "sooratedit";
            radTreeNode559.Text = "ویرایش";
            radTreeNode560.CheckType = CheckType.CheckBox;
            radTreeNode560.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode560.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode560.Name = "Node294";
            radTreeNode560.Tag = "sooratdel";
            radTreeNode560.Text = "حذف";
            radTreeNode557.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode558,
            radTreeNode559,
            radTreeNode560});
            radTreeNode557.Text = "صورت کالا";
            radTreeNode561.Expanded = true;
            radTreeNode561.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode561.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(18)))), ((int)(((byte)(120)))));
            radTreeNode561.Name = "Node231";
            radTreeNode562.CheckType = CheckType.CheckBox;
            radTreeNode562.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode562.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode562.Name = "Node232";
            radTreeNode562.Tag = "AnbarGardani1New";
            radTreeNode562.Text = "ایجاد";
            radTreeNode563.CheckType = CheckType.CheckBox;
            radTreeNode563.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode563.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode563.Name = "Node233";
            radTreeNode563.Tag = "AnbarGardani1Edit";
            radTreeNode563.Text = "ویرایش";
            radTreeNode564.CheckType = CheckType.CheckBox;
            radTreeNode564.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode564.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode564.Name = "Node234";
            radTreeNode564.Tag = "AnbarGardani1Del";
            radTreeNode564.Text = "حذف";
            radTreeNode561.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode562,
            radTreeNode563,
            radTreeNode564});
            radTreeNode561.Text = "انبارگردانی";
            radTreeNode565.Expanded = true;
            radTreeNode565.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode565.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode565.Name = "Node172";
            radTreeNode566.CheckType = CheckType.CheckBox;
            radTreeNode566.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode566.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode566.Name = "Node173";
            radTreeNode566.Tag = "pricelistnew";
            radTreeNode566.Text = "ایجاد";
            radTreeNode567.CheckType = CheckType.CheckBox;
            radTreeNode567.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode567.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode567.Name = "Node174";
            radTreeNode567.Tag = "pricelistedit";
            radTreeNode567.Text = "ویرایش";
            radTreeNode568.CheckType = CheckType.CheckBox;
            radTreeNode568.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode568.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode568.Name = "Node175";
            radTreeNode568.Tag = "pricelistdel";
            radTreeNode568.Text = "حذف";
            radTreeNode565.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode566,
            radTreeNode567,
            radTreeNode568});
            radTreeNode565.Text = "ساختار لیست قیمت";
            radTreeNode569.Expanded = true;
            radTreeNode569.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode569.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode569.Name = "Node176";
            radTreeNode570.CheckType = CheckType.CheckBox;
            radTreeNode570.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode570.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode570.Name = "Node177";
            radTreeNode570.Tag = "pricelisttypenew";
            radTreeNode570.Text = "ایجاد";
            radTreeNode571.CheckType = CheckType.CheckBox;
            radTreeNode571.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode571.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode571.Name = "Node178";
            radTreeNode571.Tag = "pricelisttypeedit";
            radTreeNode571.Text = "ویرایش";
            radTreeNode572.CheckType = CheckType.CheckBox;
            radTreeNode572.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode572.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode572.Name = "Node179";
            radTreeNode572.Tag = "pricelisttypedel";
            radTreeNode572.Text = "حذف";
            radTreeNode569.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode570,
            radTreeNode571,
            radTreeNode572});
            radTreeNode569.Text = "معرفی انواع قیمت";
            radTreeNode209.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode210,
            radTreeNode215,
            radTreeNode223,
            radTreeNode228,
            radTreeNode233,
            radTreeNode238,
            radTreeNode243,
            radTreeNode247,
            radTreeNode251,
            radTreeNode255,
            radTreeNode546,
            radTreeNode550,
            radTreeNode554,
            radTreeNode557,
            radTreeNode561,
            radTreeNode565,
            radTreeNode569});
            radTreeNode209.Text = "خرید و فروش";
            radTreeNode573.BackColor = Color.Red;
            radTreeNode573.BackColor2 = Color.Maroon;
            radTreeNode573.Expanded = true;
            radTreeNode573.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode573.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            radTreeNode573.GradientPercentage = 30F;
            radTreeNode573.GradientPercentage2 = 30F;
            radTreeNode573.GradientStyle = GradientStyles.Vista;
            radTreeNode573.Name = "Node31";
            radTreeNode574.Expanded = true;
            radTreeNode574.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode574.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode574.Name = "Node32";
            radTreeNode575.CheckType = CheckType.CheckBox;
            radTreeNode575.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode575.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode575.Name = "Node124";
            radTreeNode575.Tag = "daryaftNew";
            radTreeNode575.Text = "ایجاد";
            radTreeNode576.CheckType = CheckType.CheckBox;
            radTreeNode576.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode576.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode576.Name = "Node125";
            radTreeNode576.Tag = "daryaftEdit";
            radTreeNode576.Text = "ویرایش";
            radTreeNode577.CheckType = CheckType.CheckBox;
            radTreeNode577.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode577.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode577.Name = "Node126";
            radTreeNode577.Tag = "daryaftDel";
            radTreeNode577.Text = "حذف";
            radTreeNode574.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode575,
            radTreeNode576,
            radTreeNode577});
            radTreeNode574.Tag = "daryaft";
            radTreeNode574.Text = "دریافت";
            radTreeNode578.Expanded = true;
            radTreeNode578.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode578.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode578.Name = "Node33";
            radTreeNode579.CheckType = CheckType.CheckBox;
            radTreeNode579.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode579.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode579.Name = "Node121";
            radTreeNode579.Tag = "pardakhtNew";
            radTreeNode579.Text = "ایجاد";
            radTreeNode580.CheckType = CheckType.CheckBox;
            radTreeNode580.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode580.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode580.Name = "Node122";
            radTreeNode580.Tag = "pardakhtEdit";
            radTreeNode580.Text = "ویرایش";
            radTreeNode581.CheckType = CheckType.CheckBox;
            radTreeNode581.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode581.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode581.Name = "Node123";
            radTreeNode581.Tag = "pardakhtDel";
            radTreeNode581.Text = "حذف";
            radTreeNode578.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode579,
            radTreeNode580,
            radTreeNode581});
            radTreeNode578.Tag = "pardakht";
            radTreeNode578.Text = "پرداخت";
            radTreeNode582.Expanded = true;
            radTreeNode582.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode582.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode582.Name = "Node184";
            radTreeNode583.CheckType = CheckType.CheckBox;
            radTreeNode583.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode583.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode583.Name = "Node185";
            radTreeNode583.Tag = "sayerDaramadhaNew";
            radTreeNode583.Text = "ایجاد";
            radTreeNode584.CheckType = CheckType.CheckBox;
            radTreeNode584.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode584.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode584.Name = "Node186";
            radTreeNode584.Tag = "sayerDaramadhaDel";
            radTreeNode584.Text = "حذف";
            radTreeNode582.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode583,
            radTreeNode584});
            radTreeNode582.Text = "سایر درآمدها";
            radTreeNode585.Expanded = true;
            radTreeNode585.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode585.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode585.Name = "Node117";
            radTreeNode586.CheckType = CheckType.CheckBox;
            radTreeNode586.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode586.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode586.Name = "Node118";
            radTreeNode586.Tag = "hazinehNew";
            radTreeNode586.Text = "ایجاد";
            radTreeNode587.CheckType = CheckType.CheckBox;
            radTreeNode587.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode587.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode587.Name = "Node120";
            radTreeNode587.Tag = "hazinehDel";
            radTreeNode587.Text = "حذف";
            radTreeNode585.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode586,
            radTreeNode587});
            radTreeNode585.Tag = "hazineh";
            radTreeNode585.Text = "ثبت هزینه";
            radTreeNode588.Expanded = true;
            radTreeNode588.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode588.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode588.Name = "Node35";
            radTreeNode589.CheckType = CheckType.CheckBox;
            radTreeNode589.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode589.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode589.Name = "Node115";
            radTreeNode589.Tag = "varizNaqdiNew";
            radTreeNode589.Text = "ایجاد";
            radTreeNode590.CheckType = CheckType.CheckBox;
            radTreeNode590.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode590.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode590.Name = "Node117";
            radTreeNode590.Tag = "varizNaqdiDel";
            radTreeNode590.Text = "حذف";
            radTreeNode588.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode589,
            radTreeNode590});
            radTreeNode588.Tag = "varizNaqdi";
            radTreeNode588.Text = "جابجایی بین صندوق ها و بانک ها";
            radTreeNode591.Expanded = true;
            radTreeNode591.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode591.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode591.Name = "Node156";
            radTreeNode592.CheckType = CheckType.CheckBox;
            radTreeNode592.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode592.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode592.Name = "Node157";
            radTreeNode592.Tag = "VarizSoodeBankiNew";
            radTreeNode592.Text = "ایجاد";
            radTreeNode593.CheckType = CheckType.CheckBox;
            radTreeNode593.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode593.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode593.Name = "Node158";
            radTreeNode593.Tag = "VarizSoodeBankiDel";
            radTreeNode593.Text = "حذف";
            radTreeNode591.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode592,
            radTreeNode593});
            radTreeNode591.Text = "واریز سود بانکی";
            radTreeNode594.Expanded = true;
            radTreeNode594.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode594.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode594.Name = "Node36";
            radTreeNode595.CheckType = CheckType.CheckBox;
            radTreeNode595.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode595.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode595.Name = "Node112";
            radTreeNode595.Tag = "chequeToHesabNew";
            radTreeNode595.Text = "ایجاد";
            radTreeNode596.CheckType = CheckType.CheckBox;
            radTreeNode596.Expanded = true;
            radTreeNode596.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode596.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode596.Name = "Node114";
            radTreeNode596.Tag = "chequeToHesabDel";
            radTreeNode596.Text = "حذف";
            radTreeNode594.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode595,
            radTreeNode596});
            radTreeNode594.Tag = "chequeToHesab";
            radTreeNode594.Text = "گذاشتن چک به حساب";
            radTreeNode597.Expanded = true;
            radTreeNode597.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode597.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode597.Name = "Node37";
            radTreeNode598.CheckType = CheckType.CheckBox;
            radTreeNode598.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode598.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode598.Name = "Node109";
            radTreeNode598.Tag = "vosooleChequeCustomerNew";
            radTreeNode598.Text = "ایجاد";
            radTreeNode599.CheckType = CheckType.CheckBox;
            radTreeNode599.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode599.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode599.Name = "Node111";
            radTreeNode599.Tag = "vosooleChequeCustomerDel";
            radTreeNode599.Text = "حذف";
            radTreeNode597.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode598,
            radTreeNode599});
            radTreeNode597.Tag = "vosooleChequeCustomer";
            radTreeNode597.Text = "وصول چک مشتری";
            radTreeNode600.Expanded = true;
            radTreeNode600.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode600.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode600.Name = "Node38";
            radTreeNode601.CheckType = CheckType.CheckBox;
            radTreeNode601.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode601.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode601.Name = "Node106";
            radTreeNode601.Tag = "vosooleChequeUSNew";
            radTreeNode601.Text = "ایجاد";
            radTreeNode602.CheckType = CheckType.CheckBox;
            radTreeNode602.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode602.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode602.Name = "Node107";
            radTreeNode602.Tag = "vosooleChequeUSEdit";
            radTreeNode602.Text = "ویرایش";
            radTreeNode603.CheckType = CheckType.CheckBox;
            radTreeNode603.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode603.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode603.Name = "Node108";
            radTreeNode603.Tag = "vosooleChequeUSDel";
            radTreeNode603.Text = "حذف";
            radTreeNode600.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode601,
            radTreeNode602,
            radTreeNode603});
            radTreeNode600.Tag = "vosooleChequeUS";
            radTreeNode600.Text = "وصول چک خودمان";
            radTreeNode604.Expanded = true;
            radTreeNode604.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode604.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode604.Name = "Node39";
            radTreeNode605.CheckType = CheckType.CheckBox;
            radTreeNode605.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode605.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode605.Name = "Node103";
            radTreeNode605.Tag = "naqdChequeCustomerNew";
            radTreeNode605.Text = "ایجاد";
            radTreeNode606.CheckType = CheckType.CheckBox;
            radTreeNode606.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode606.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode606.Name = "Node105";
            radTreeNode606.Tag = "naqdChequeCustomerDel";
            radTreeNode606.Text = "حذف";
            radTreeNode604.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode605,
            radTreeNode606});
            radTreeNode604.Tag = "naqdChequeCustomer";
            radTreeNode604.Text = "نقد کردن چک مشتری";
            radTreeNode607.Expanded = true;
            radTreeNode607.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode607.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode607.Name = "Node40";
            radTreeNode608.CheckType = CheckType.CheckBox;
            radTreeNode608.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode608.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode608.Name = "Node100";
            radTreeNode608.Tag = "naqdChequeUSNew";
            radTreeNode608.Text = "ایجاد";
            radTreeNode609.CheckType = CheckType.CheckBox;
            radTreeNode609.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode609.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode609.Name = "Node102";
            radTreeNode609.Tag = "naqdChequeUSDel";
            radTreeNode609.Text = "حذف";
            radTreeNode607.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode608,
            radTreeNode609});
            radTreeNode607.Tag = "naqdChequeUS";
            radTreeNode607.Text = "نقد کردن چک خودمان";
            radTreeNode610.Expanded = true;
            radTreeNode610.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode610.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode610.Name = "Node41";
            radTreeNode611.CheckType = CheckType.CheckBox;
            radTreeNode611.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode611.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode611.Name = "Node97";
            radTreeNode611.Tag = "bargashtChequeCustomerNew";
            radTreeNode611.Text = "ایجاد";
            radTreeNode612.CheckType = CheckType.CheckBox;
            radTreeNode612.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode612.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode612.Name = "Node99";
            radTreeNode612.Tag = "bargashtChequeCustomerDel";
            radTreeNode612.Text = "حذف";
            radTreeNode610.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode611,
            radTreeNode612});
            radTreeNode610.Tag = "bargashtChequeCustomer";
            radTreeNode610.Text = "برگشت چک مشتری";
            radTreeNode613.Expanded = true;
            radTreeNode613.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode613.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode613.Name = "Node42";
            radTreeNode614.CheckType = CheckType.CheckBox;
            radTreeNode614.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode614.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode614.Name = "Node94";
            radTreeNode614.Tag = "bargashtChequeUSNew";
            radTreeNode614.Text = "ایجاد";
            radTreeNode615.CheckType = CheckType.CheckBox;
            radTreeNode615.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode615.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode615.Name = "Node96";
            radTreeNode615.Tag = "bargashtChequeUSDel";
            radTreeNode615.Text = "حذف";
            radTreeNode613.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode614,
            radTreeNode615});
            radTreeNode613.Tag = "bargashtChequeUS";
            radTreeNode613.Text = "برگشت چک خودمان";
            radTreeNode573.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode574,
            radTreeNode578,
            radTreeNode582,
            radTreeNode585,
            radTreeNode588,
            radTreeNode591,
            radTreeNode594,
            radTreeNode597,
            radTreeNode600,
            radTreeNode604,
            radTreeNode607,
            radTreeNode610,
            radTreeNode613});
            radTreeNode573.Text = "خزانه داری";
            radTreeNode616.BackColor = Color.Red;
            radTreeNode616.BackColor2 = Color.Maroon;
            radTreeNode616.Expanded = true;
            radTreeNode616.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode616.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            radTreeNode616.GradientPercentage = 30F;
            radTreeNode616.GradientPercentage2 = 30F;
            radTreeNode616.GradientStyle = GradientStyles.Vista;
            radTreeNode616.Name = "Node147";
            radTreeNode617.Expanded = true;
            radTreeNode617.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode617.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode617.Name = "Node148";
            radTreeNode618.CheckType = CheckType.CheckBox;
            radTreeNode618.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode618.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode618.Name = "Node149";
            radTreeNode618.Tag = "phoneBookNew";
            radTreeNode618.Text = "ایجاد";
            radTreeNode619.CheckType = CheckType.CheckBox;
            radTreeNode619.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode619.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode619.Name = "Node150";
            radTreeNode619.Tag = "phoneBookEdit";
            radTreeNode619.Text = "ویرایش";
            radTreeNode620.CheckType = CheckType.CheckBox;
            radTreeNode620.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode620.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode620.Name = "Node151";
            radTreeNode620.Tag = "phoneBookDel";
            radTreeNode620.Text = "حذف";
            radTreeNode617.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode618,
            radTreeNode619,
            radTreeNode620});
            radTreeNode617.Text = "دفتر تلفن";
            radTreeNode621.Expanded = true;
            radTreeNode621.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode621.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode621.Name = "Node152";
            radTreeNode622.CheckType = CheckType.CheckBox;
            radTreeNode622.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode622.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode622.Name = "Node153";
            radTreeNode622.Tag = "notebooknew";
            radTreeNode622.Text = "ایجاد";
            radTreeNode623.CheckType = CheckType.CheckBox;
            radTreeNode623.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode623.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode623.Name = "Node154";
            radTreeNode623.Tag = "notebookedit";
            radTreeNode623.Text = "ویرایش";
            radTreeNode624.CheckType = CheckType.CheckBox;
            radTreeNode624.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode624.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode624.Name = "Node155";
            radTreeNode624.Tag = "notebookdel";
            radTreeNode624.Text = "حذف";
            radTreeNode621.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode622,
            radTreeNode623,
            radTreeNode624});
            radTreeNode621.Text = "دفتر یادداشت";
            radTreeNode616.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode617,
            radTreeNode621});
            radTreeNode616.Text = "گزینه های عمومی";
            radTreeNode625.BackColor = Color.Red;
            radTreeNode625.BackColor2 = Color.Maroon;
            radTreeNode625.Expanded = true;
            radTreeNode625.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode625.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            radTreeNode625.Name = "Node159";
            radTreeNode626.Expanded = true;
            radTreeNode626.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode626.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode626.Name = "Node259";
            radTreeNode627.CheckType = CheckType.CheckBox;
            radTreeNode627.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode627.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode627.Name = "Node260";
            radTreeNode627.Tag = "cartakhfifatnew";
            radTreeNode627.Text = "ایجاد";
            radTreeNode628.CheckType = CheckType.CheckBox;
            radTreeNode628.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode628.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode628.Name = "Node261";
            radTreeNode628.Tag = "cartakhfifatedit";
            radTreeNode628.Text = "ویرایش";
            radTreeNode629.CheckType = CheckType.CheckBox;
            radTreeNode629.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode629.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode629.Name = "Node262";
            radTreeNode629.Tag = "cartakhfifatdel";
            radTreeNode629.Text = "حذف";
            radTreeNode626.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode627,
            radTreeNode628,
            radTreeNode629});
            radTreeNode626.Text = "تخفیفات";
            radTreeNode630.Expanded = true;
            radTreeNode630.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode630.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode630.Name = "Node235";
            radTreeNode631.CheckType = CheckType.CheckBox;
            radTreeNode631.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode631.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode631.Name = "Node236";
            radTreeNode631.Tag = "carfixkhadamatgroupnew";
            radTreeNode631.Text = "ایجاد";
            radTreeNode632.CheckType = CheckType.CheckBox;
            radTreeNode632.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode632.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode632.Name = "Node237";
            radTreeNode632.Tag = "carfixkhadamatgroupedit";
            radTreeNode632.Text = "ویرایش";
            radTreeNode633.CheckType = CheckType.CheckBox;
            radTreeNode633.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode633.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode633.Name = "Node238";
            radTreeNode633.Tag = "carfixkhadamatgroupdel";
            radTreeNode633.Text = "حذف";
            radTreeNode630.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode631,
            radTreeNode632,
            radTreeNode633});
            radTreeNode630.Text = "گروه بندی خدمات";
            radTreeNode634.Expanded = true;
            radTreeNode634.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode634.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode634.Name = "Node160";
            radTreeNode635.CheckType = CheckType.CheckBox;
            radTreeNode635.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode635.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode635.Name = "Node163";
            radTreeNode635.Tag = "receptionNew";
            radTreeNode635.Text = "ایجاد";
            radTreeNode636.CheckType = CheckType.CheckBox;
            radTreeNode636.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode636.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode636.Name = "Node164";
            radTreeNode636.Tag = "receptionEdit";
            radTreeNode636.Text = "ویرایش";
            radTreeNode637.CheckType = CheckType.CheckBox;
            radTreeNode637.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode637.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode637.Name = "Node165";
            radTreeNode637.Tag = "receptionDel";
            radTreeNode637.Text = "حذف";
            radTreeNode634.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode635,
            radTreeNode636,
            radTreeNode637});
            radTreeNode634.Text = "پذیرش خودرو";
            radTreeNode638.Expanded = true;
            radTreeNode638.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode638.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode638.Name = "Node195";
            radTreeNode639.CheckType = CheckType.CheckBox;
            radTreeNode639.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode639.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode639.Name = "Node196";
            radTreeNode639.Tag = "CyleNiaHavalehNew";
            radTreeNode639.Text = "ایجاد";
            radTreeNode640.CheckType = CheckType.CheckBox;
            radTreeNode640.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode640.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode640.Name = "Node197";
            radTreeNode640.Tag = "CyleNiaHavalehEdit";
            radTreeNode640.Text = "ویرایش";
            radTreeNode641.CheckType = CheckType.CheckBox;
            radTreeNode641.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode641.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode641.Name = "Node198";
            radTreeNode641.Tag = "CyleNiaHavalehDel";
            radTreeNode641.Text = "حذف";
            radTreeNode638.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode639,
            radTreeNode640,
            radTreeNode641});
            radTreeNode638.Text = "حواله انبار";
            radTreeNode642.Expanded = true;
            radTreeNode642.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode642.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode642.Name = "Node199";
            radTreeNode643.CheckType = CheckType.CheckBox;
            radTreeNode643.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode643.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode643.Name = "Node200";
            radTreeNode643.Tag = "cyleniaQCNew";
            radTreeNode643.Text = "ایجاد";
            radTreeNode644.CheckType = CheckType.CheckBox;
            radTreeNode644.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode644.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode644.Name = "Node201";
            radTreeNode644.Tag = "cyleniaQCEdit";
            radTreeNode644.Text = "ویرایش";
            radTreeNode645.CheckType = CheckType.CheckBox;
            radTreeNode645.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode645.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode645.Name = "Node202";
            radTreeNode645.Tag = "cyleniaQCDel";
            radTreeNode645.Text = "حذف";
            radTreeNode642.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode643,
            radTreeNode644,
            radTreeNode645});
            radTreeNode642.Text = "کنترل کیفیت";
            radTreeNode646.Expanded = true;
            radTreeNode646.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode646.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode646.Name = "Node161";
            radTreeNode647.CheckType = CheckType.CheckBox;
            radTreeNode647.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode647.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode647.Name = "Node166";
            radTreeNode647.Tag = "khadamatFactorNew";
            radTreeNode647.Text = "ایجاد";
            radTreeNode648.CheckType = CheckType.CheckBox;
            radTreeNode648.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode648.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode648.Name = "Node167";
            radTreeNode648.Tag = "khadamatFactorEdit";
            radTreeNode648.Text = "ویرایش";
            radTreeNode649.CheckType = CheckType.CheckBox;
            radTreeNode649.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode649.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode649.Name = "Node168";
            radTreeNode649.Tag = "khadamatFactorDel";
            radTreeNode649.Text = "حذف";
            radTreeNode646.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode647,
            radTreeNode648,
            radTreeNode649});
            radTreeNode646.Text = "فاکتور لوازم و خدمات";
            radTreeNode650.Expanded = true;
            radTreeNode650.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode650.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode650.Name = "Node203";
            radTreeNode651.CheckType = CheckType.CheckBox;
            radTreeNode651.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode651.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode651.Name = "Node204";
            radTreeNode651.Tag = "mainformbKhadamatCyleniaNew";
            radTreeNode651.Text = "ایجاد";
            radTreeNode652.CheckType = CheckType.CheckBox;
            radTreeNode652.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode652.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode652.Name = "Node205";
            radTreeNode652.Tag = "mainformbKhadamatCyleniaEdit";
            radTreeNode652.Text = "ویرایش";
            radTreeNode653.CheckType = CheckType.CheckBox;
            radTreeNode653.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode653.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode653.Name = "Node206";
            radTreeNode653.Tag = "mainformbKhadamatCyleniaDel";
            radTreeNode653.Text = "حذف";
            radTreeNode650.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode651,
            radTreeNode652,
            radTreeNode653});
            radTreeNode650.Text = "فاکتور برگشت خدمات";
            radTreeNode654.Expanded = true;
            radTreeNode654.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode654.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode654.Name = "Node162";
            radTreeNode655.CheckType = CheckType.CheckBox;
            radTreeNode655.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode655.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode655.Name = "Node169";
            radTreeNode655.Tag = "qolnamehNew";
            radTreeNode655.Text = "ایجاد";
            radTreeNode656.CheckType = CheckType.CheckBox;
            radTreeNode656.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode656.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode656.Name = "Node170";
            radTreeNode656.Tag = "qolnamehEdit";
            radTreeNode656.Text = "ویرایش";
            radTreeNode657.CheckType = CheckType.CheckBox;
            radTreeNode657.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode657.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode657.Name = "Node171";
            radTreeNode657.Tag = "qolnamehDel";
            radTreeNode657.Text = "حذف";
            radTreeNode654.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode655,
            radTreeNode656,
            radTreeNode657});
            radTreeNode654.Text = "قولنامه";
            radTreeNode658.Expanded = true;
            radTreeNode658.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode658.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode658.Name = "Node256";
            radTreeNode659.CheckType = CheckType.CheckBox;
            radTreeNode659.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode659.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode659.Name = "Node257";
            radTreeNode659.Tag = "caroutnew";
            radTreeNode659.Text = "ایجاد";
            radTreeNode660.CheckType = CheckType.CheckBox;
            radTreeNode660.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode660.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode660.Name = "Node258";
            radTreeNode660.Tag = "caroutdel";
            radTreeNode660.Text = "حذف";
            radTreeNode658.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode659,
            radTreeNode660});
            radTreeNode658.Text = "برگه خروج خودرو";
            radTreeNode661.Expanded = true;
            radTreeNode661.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode661.ForeColor = Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(0)))), ((int)(((byte)(133)))));
            radTreeNode661.Name = "Node300";
            radTreeNode662.CheckType = CheckType.CheckBox;
            radTreeNode662.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode662.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode662.Name = "Node301";
            radTreeNode662.Tag = "receptionsdnew";
            radTreeNode662.Text = "ایجاد";
            radTreeNode663.CheckType = CheckType.CheckBox;
            radTreeNode663.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode663.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode663.Name = "Node302";
            radTreeNode663.Tag = "receptionsdedit";
            radTreeNode663.Text = "ویرایش";
            radTreeNode664.CheckType = CheckType.CheckBox;
            radTreeNode664.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode664.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode664.Name = "Node303";
            radTreeNode664.Tag = "receptionsddelete";
            radTreeNode664.Text = "حذف";
            radTreeNode661.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode662,
            radTreeNode663,
            radTreeNode664});
            radTreeNode661.Text = "پذیرش خودرو جهت سرویس دوره ای";
            radTreeNode625.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode626,
            radTreeNode630,
            radTreeNode634,
            radTreeNode638,
            radTreeNode642,
            radTreeNode646,
            radTreeNode650,
            radTreeNode654,
            radTreeNode658,
            radTreeNode661});
            radTreeNode625.Text = "تعمیرگاه اتومبیل";
            radTreeNode665.BackColor = Color.Red;
            radTreeNode665.BackColor2 = Color.Maroon;
            radTreeNode665.Expanded = true;
            radTreeNode665.Font = new Font("B Titr", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode665.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            radTreeNode665.Name = "Node239";
            radTreeNode666.Expanded = true;
            radTreeNode666.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode666.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode666.Name = "Node240";
            radTreeNode667.CheckType = CheckType.CheckBox;
            radTreeNode667.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode667.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode667.Name = "Node243";
            radTreeNode667.Tag = "nazarsanjitypesnew";
            radTreeNode667.Text = "ایجاد";
            radTreeNode668.CheckType = CheckType.CheckBox;
            radTreeNode668.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode668.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode668.Name = "Node244";
            radTreeNode668.Tag = "nazarsanjitypesedit";
            radTreeNode668.Text = "ویرایش";
            radTreeNode669.CheckType = CheckType.CheckBox;
            radTreeNode669.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode669.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode669.Name = "Node245";
            radTreeNode669.Tag = "nazarsanjitypesdel";
            radTreeNode669.Text = "حذف";
            radTreeNode666.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode667,
            radTreeNode668,
            radTreeNode669});
            radTreeNode666.Text = "معرفی نوع نظر سنجی";
            radTreeNode670.Expanded = true;
            radTreeNode670.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode670.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode670.Name = "Node241";
            radTreeNode671.CheckType = CheckType.CheckBox;
            radTreeNode671.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode671.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode671.Name = "Node246";
            radTreeNode671.Tag = "nazarsanjiquestionsnew";
            radTreeNode671.Text = "ایجاد";
            radTreeNode672.CheckType = CheckType.CheckBox;
            radTreeNode672.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode672.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode672.Name = "Node247";
            radTreeNode672.Tag = "nazarsanjiquestionsedit";
            radTreeNode672.Text = "ویرایش";
            radTreeNode673.CheckType = CheckType.CheckBox;
            radTreeNode673.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode673.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode673.Name = "Node248";
            radTreeNode673.Tag = "nazarsanjiquestionsdel";
            radTreeNode673.Text = "حذف";
            radTreeNode670.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode671,
            radTreeNode672,
            radTreeNode673});
            radTreeNode670.Text = "معرفی سئوالات نظر سنجی";
            radTreeNode674.Expanded = true;
            radTreeNode674.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode674.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode674.Name = "Node242";
            radTreeNode675.CheckType = CheckType.CheckBox;
            radTreeNode675.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode675.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode675.Name = "Node249";
            radTreeNode675.Tag = "nazarsanjianswersnew";
            radTreeNode675.Text = "ایجاد";
            radTreeNode676.CheckType = CheckType.CheckBox;
            radTreeNode676.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode676.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode676.Name = "Node250";
            radTreeNode676.Tag = "nazarsanjianswersedit";
            radTreeNode676.Text = "ویرایش";
            radTreeNode677.CheckType = CheckType.CheckBox;
            radTreeNode677.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode677.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode677.Name = "Node251";
            radTreeNode677.Tag = "nazarsanjianswersdel";
            radTreeNode677.Text = "حذف";
            radTreeNode674.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode675,
            radTreeNode676,
            radTreeNode677});
            radTreeNode674.Text = "معرفی پاسخ های نظر سنجی";
            radTreeNode678.Expanded = true;
            radTreeNode678.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode678.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode678.Name = "Node252";
            radTreeNode679.CheckType = CheckType.CheckBox;
            radTreeNode679.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode679.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode679.Name = "Node253";
            radTreeNode679.Tag = "nobatdehinew";
            radTreeNode679.Text = "ایجاد";
            radTreeNode680.CheckType = CheckType.CheckBox;
            radTreeNode680.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode680.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode680.Name = "Node254";
            radTreeNode680.Tag = "nobatdehiedit";
            radTreeNode680.Text = "ویرایش";
            radTreeNode681.CheckType = CheckType.CheckBox;
            radTreeNode681.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode681.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode681.Name = "Node255";
            radTreeNode681.Tag = "nobatdehidel";
            radTreeNode681.Text = "حذف";
            radTreeNode678.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode679,
            radTreeNode680,
            radTreeNode681});
            radTreeNode678.Text = "نوبت دهی";
            radTreeNode665.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode666,
            radTreeNode670,
            radTreeNode674,
            radTreeNode678});
            radTreeNode665.Text = "CRM";
            radTreeNode682.BackColor = Color.Red;
            radTreeNode682.BackColor2 = Color.Maroon;
            radTreeNode682.Expanded = true;
            radTreeNode682.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode682.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            radTreeNode682.Name = "Node263";
            radTreeNode683.Expanded = true;
            radTreeNode683.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode683.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode683.Name = "Node264";
            radTreeNode684.CheckType = CheckType.CheckBox;
            radTreeNode684.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode684.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode684.Name = "Node265";
            radTreeNode684.Tag = "tolidformulenew";
            radTreeNode684.Text = "ایجاد";
            radTreeNode685.CheckType = CheckType.CheckBox;
            radTreeNode685.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode685.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode685.Name = "Node266";
            radTreeNode685.Tag = "tolidformuleedit";
            radTreeNode685.Text = "ویرایش";
            radTreeNode686.CheckType = CheckType.CheckBox;
            radTreeNode686.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode686.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode686.Name = "Node267";
            radTreeNode686.Tag = "tolidformuledelete";
            radTreeNode686.Text = "حذف";
            radTreeNode683.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode684,
            radTreeNode685,
            radTreeNode686});
            radTreeNode683.Text = "فرمول تولید";
            radTreeNode687.Expanded = true;
            radTreeNode687.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode687.ForeColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(135)))));
            radTreeNode687.Name = "Node268";
            radTreeNode688.CheckType = CheckType.CheckBox;
            radTreeNode688.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode688.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode688.Name = "Node269";
            radTreeNode688.Tag = "toliddastoornew";
            radTreeNode688.Text = "ایجاد";
            radTreeNode689.CheckType = CheckType.CheckBox;
            radTreeNode689.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode689.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode689.Name = "Node270";
            radTreeNode689.Tag = "toliddastooredit";
            radTreeNode689.Text = "ویرایش";
            radTreeNode690.CheckType = CheckType.CheckBox;
            radTreeNode690.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radTreeNode690.ForeColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radTreeNode690.Name = "Node271";
            radTreeNode690.Tag = "toliddastoordelete";
            radTreeNode690.Text = "حذف";
            radTreeNode687.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode688,
            radTreeNode689,
            radTreeNode690});
            radTreeNode687.Text = "دستور تولید";
            radTreeNode682.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode683,
            radTreeNode687});
            radTreeNode682.Text = "تولید";
            radTreeView2.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode5,
            radTreeNode197,
            radTreeNode209,
            radTreeNode573,
            radTreeNode616,
            radTreeNode625,
            radTreeNode665,
            radTreeNode682});
        }
    }
}
