using System;
using System.Drawing;
using System.Windows.Forms;

namespace P88_FK
{
  public partial class F_Main : Form
  {
    void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(F_Main));
      this.mnuMain=new System.Windows.Forms.MenuStrip();
      this.mnuProgram=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuProgram_ChangePwd=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem11=new System.Windows.Forms.ToolStripSeparator();
      this.mnuProgram_ScematySK=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuProgram_Parametry=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1=new System.Windows.Forms.ToolStripSeparator();
      this.mnuProgram_RozlMies=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuProgram_ZamKont=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuProgram_ZatwPaczek=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem38=new System.Windows.Forms.ToolStripSeparator();
      this.mnuProgram_ZamRoku=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuProbram_ZamRokuB=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem37=new System.Windows.Forms.ToolStripSeparator();
      this.mnuProgram_ChangeConnection=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuProgram_Zakoncz=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuDokumenty=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuDokumenty_Paczki=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuDokumenty_Rej=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuDokumenty_Monity=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuDokumenty_RoznKurs=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuDokumenty_RoznKursNZ=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuDokumenty_RoznKursPR=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuDokumenty_KosztyOkr=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuDokumenty_WW=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuDokumenty_NotyKor=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem28=new System.Windows.Forms.ToolStripSeparator();
      this.mnuDokumenty_Dziennik=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuDokumenty_NiepobraneSekr=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuKartoteki=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuKartoteki_StanyKont=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuKartoteki_StanyKonta=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuKartoteki_Kontr=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuKartoteki_Prac=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuKartoteki_przelewy=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuKartoteki_PlanKont=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuKartoteki_PlanKontKraj=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem52=new System.Windows.Forms.ToolStripSeparator();
      this.mnuKartoteki_KPIR=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuAnalizy=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuAnalizy_NalZob=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuAnalizy_PozRoz=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuAnalizy_ObrKontr=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem20=new System.Windows.Forms.ToolStripSeparator();
      this.mnuAnalizy_WplWyd=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuAnalizy_Fifo=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem18=new System.Windows.Forms.ToolStripSeparator();
      this.mnuAnalizy_ZgodnRej=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem19=new System.Windows.Forms.ToolStripSeparator();
      this.mnuAnalizy_KosztyPozab=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuAnalizy_KosztyBud=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem30=new System.Windows.Forms.ToolStripSeparator();
      this.mnuAnalizy_Specjalne=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuAnalizy_Specjalne1=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuAnalizy_Specjalne2=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem47=new System.Windows.Forms.ToolStripSeparator();
      this.mnuAnalizy_WyszDekr=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZestawienia=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_KsiegaG=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_KsiegaG1=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_KsiegaG2=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem14=new System.Windows.Forms.ToolStripSeparator();
      this.mnuZest_ObrotyK1=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_ObrotyK2=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_Rej=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_RejZS=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_RejSS=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem12=new System.Windows.Forms.ToolStripSeparator();
      this.mnuZest_RejZZ=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_RejSZ=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem21=new System.Windows.Forms.ToolStripSeparator();
      this.mnuZest_Rej_WW=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_RejKontr=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_RejKontrD=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem42=new System.Windows.Forms.ToolStripSeparator();
      this.mnuZest_RejW=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_RejMkW=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem50=new System.Windows.Forms.ToolStripSeparator();
      this.mnuZest_RejZSOss=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_RejSSOss=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem51=new System.Windows.Forms.ToolStripSeparator();
      this.mnuZest_ObrotyKontrah=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_Zapisy=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_ZapisyD=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem43=new System.Windows.Forms.ToolStripSeparator();
      this.mnuZest_ZapisyKOE=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_ZapisyOE=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem44=new System.Windows.Forms.ToolStripSeparator();
      this.mnuZest_ZapKontr=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_ZapisyW=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem45=new System.Windows.Forms.ToolStripSeparator();
      this.mnuZest_ZapisyJN1=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_ZapisyJN2=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob1=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob2=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob3=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem22=new System.Windows.Forms.ToolStripSeparator();
      this.mnuZest_NalZob4=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob5=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob6=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob7=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob8=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob9=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob10=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob11=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob12=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob13=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem46=new System.Windows.Forms.ToolStripSeparator();
      this.mnuZest_NalZob14=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob14_1=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob14_2=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob14_3=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem48=new System.Windows.Forms.ToolStripSeparator();
      this.mnuZest_NalZob15=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob15_2023=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob15_2022=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob16=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob16_Wersja2=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob16_Wersja1=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob17=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_NalZob18=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_PozRoz=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_Koszty=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_Koszty1=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem31=new System.Windows.Forms.ToolStripSeparator();
      this.mnuZest_Koszty2=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_Koszty3=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_Koszty4=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_Dzienik=new System.Windows.Forms.ToolStripMenuItem();
      this.bilansOtwarciaToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_Inne=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZest_Inne_PlanKont=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2=new System.Windows.Forms.ToolStripSeparator();
      this.mnuZestawienia_Definiowalne=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSpr=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSpr_Podst=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSpr_W=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSpr_Contr=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSpr_ContrA=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSpr_ContrP=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSpr_ContrW=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem24=new System.Windows.Forms.ToolStripSeparator();
      this.mnuSpr_Vat7=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSpr_JPKVat=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem25=new System.Windows.Forms.ToolStripSeparator();
      this.mnuSpr_JPK_V7=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem29=new System.Windows.Forms.ToolStripSeparator();
      this.mnuSpr_VatUE=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSpr_VIUDO=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem36=new System.Windows.Forms.ToolStripSeparator();
      this.mnuSpr_Pod=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSpr_WynFin=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSpr_Wspolnicy=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem49=new System.Windows.Forms.ToolStripSeparator();
      this.mnuSpr_JPK_KR=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSpr_JPK_WB=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuTrans=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuTrans_P88Obrot=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuTrans_P88ObrotXML=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem17=new System.Windows.Forms.ToolStripSeparator();
      this.mnuTrans_Dekrety=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuTrans_DekretyPodst=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem16=new System.Windows.Forms.ToolStripSeparator();
      this.mnuTrans_WB=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuTrans_CzCollect=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem23=new System.Windows.Forms.ToolStripSeparator();
      this.mnuTrans_RozPlac=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuTrans_SklPlac=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem26=new System.Windows.Forms.ToolStripSeparator();
      this.mnuTrans_STW=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem27=new System.Windows.Forms.ToolStripSeparator();
      this.mnuTrans_Kasa=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuTrans_KasaBank=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuTrans_KasaBankXML=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem40=new System.Windows.Forms.ToolStripSeparator();
      this.mnuTrans_Cz=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuTrans_Cz1=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuTrans_Cz2=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuBudzet=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuBudzet_Plan=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem32=new System.Windows.Forms.ToolStripSeparator();
      this.mnuBudzet_Zest=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuBudzet_Zest1=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuBudzet_Zest2=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuBudzet_Zest3=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuBudzet_Zest4=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuBudzet_Spr=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuBudzet_Spr1=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuBudzet_Spr2=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem35=new System.Windows.Forms.ToolStripSeparator();
      this.mnuBudzet_Spr3=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem33=new System.Windows.Forms.ToolStripSeparator();
      this.mnuBudzet_Vat=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem34=new System.Windows.Forms.ToolStripSeparator();
      this.mnuBudzet_Zad=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuAdministracja=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuAdministracja_Slowniki=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_Jednostki=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_LataObrotowe=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_OkresySpraw=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem3=new System.Windows.Forms.ToolStripSeparator();
      this.mnuSlowniki_TypyKlientow=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_Kraje=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_TypyKlentow=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_Regiony=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_StatusyKlientow=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_FormyPrawne=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_SegmentyRynku=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_Wojew=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem4=new System.Windows.Forms.ToolStripSeparator();
      this.mnuSlowniki_Urzedy=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem8=new System.Windows.Forms.ToolStripSeparator();
      this.mnuSlowniki_BankiWlasne=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_SposobyZaplat=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_Waluty=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_Waluty_Kursy=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_Waluty_Definicje=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_TabeleOdsetek=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_DniSwiateczne=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem6=new System.Windows.Forms.ToolStripSeparator();
      this.mnuSlowniki_StawkiVAT=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_GrupyVAT=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_RejestryVAT=new System.Windows.Forms.ToolStripMenuItem();
      this.wykazRejestrówVATToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem7=new System.Windows.Forms.ToolStripSeparator();
      this.mnuSlowniki_TypyDowKs=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlownki_Zesp=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlownki_Rozrachunki=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem9=new System.Windows.Forms.ToolStripSeparator();
      this.mnuSlowniki_Jm=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_Jn=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_GJn=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_OE=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem10=new System.Windows.Forms.ToolStripSeparator();
      this.mnuSlowniki_EwPozab=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_TypyRM=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem13=new System.Windows.Forms.ToolStripSeparator();
      this.mnuSlowniki_WW=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_WW1=new System.Windows.Forms.ToolStripMenuItem();
      this.kmnuSlowniki_WW2=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_WW3=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_WW4=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem39=new System.Windows.Forms.ToolStripSeparator();
      this.mnuSlowniki_KB=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_KB1=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_KB2=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_KB3=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSlowniki_KB4=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuAdministracja_Inne=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuInne_OdtwP=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuInne_KasArch=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuInne_SprDef=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuInne_SwojePaczki=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem5=new System.Windows.Forms.ToolStripSeparator();
      this.mnuAdministracja_ZarzadzanieDostepem=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuAdministracja_AlokacjaLicencji=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem15=new System.Windows.Forms.ToolStripSeparator();
      this.mnuAdministracja_RejestracjaWtyczek=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuOkna=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuPomoc=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuPomoc_OProgramie=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuPomoc_Licencja=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuPomoc_Dokumentacja=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuPomoc_ZmianyWProgramie=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuPomoc_Nawigacja=new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem41=new System.Windows.Forms.ToolStripSeparator();
      this.mnuPomoc_PomocRENRONEX=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuPomoc_PomocWindows=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuOkrSpr=new System.Windows.Forms.ToolStripMenuItem();
      this.mnuJednostka=new System.Windows.Forms.ToolStripMenuItem();
      this.statusStrip=new System.Windows.Forms.StatusStrip();
      this.lblLoggedUser=new System.Windows.Forms.ToolStripStatusLabel();
      this.lblCurrentConnection=new System.Windows.Forms.ToolStripStatusLabel();
      this.lblSpace=new System.Windows.Forms.ToolStripStatusLabel();
      this.lblLicencja=new System.Windows.Forms.ToolStripStatusLabel();
      this.mnuMain.SuspendLayout();
      this.statusStrip.SuspendLayout();
      this.SuspendLayout();
      // 
      // mnuMain
      // 
      this.mnuMain.AutoSize=false;
      this.mnuMain.Font=new System.Drawing.Font("Tahoma",10F);
      this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mnuProgram,
            this.mnuDokumenty,
            this.mnuKartoteki,
            this.mnuAnalizy,
            this.mnuZestawienia,
            this.mnuSpr,
            this.mnuTrans,
            this.mnuBudzet,
            this.mnuAdministracja,
            this.mnuOkna,
            this.mnuPomoc,
            this.mnuOkrSpr,
            this.mnuJednostka});
      this.mnuMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
      this.mnuMain.Location = new System.Drawing.Point(0,0);
      this.mnuMain.MdiWindowListItem=this.mnuOkna;
      this.mnuMain.MinimumSize=new System.Drawing.Size(0,44);
      this.mnuMain.Name="mnuMain";
      this.mnuMain.Padding=new System.Windows.Forms.Padding(8,5,0,5);
      this.mnuMain.ShowItemToolTips=true;
      this.mnuMain.Size=new System.Drawing.Size(1162,44);
      this.mnuMain.TabIndex=10;
      this.mnuMain.Text="Menu główne";
      // 
      // mnuProgram
      // 
      this.mnuProgram.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuProgram_ChangePwd,
            this.toolStripMenuItem11,
            this.mnuProgram_ScematySK,
            this.mnuProgram_Parametry,
            this.toolStripMenuItem1,
            this.mnuProgram_RozlMies,
            this.mnuProgram_ZamKont,
            this.mnuProgram_ZatwPaczek,
            this.toolStripMenuItem38,
            this.mnuProgram_ZamRoku,
            this.mnuProbram_ZamRokuB,
            this.toolStripMenuItem37,
            this.mnuProgram_ChangeConnection,
            this.mnuProgram_Zakoncz});
      this.mnuProgram.Image=((System.Drawing.Image)(resources.GetObject("mnuProgram.Image")));
      this.mnuProgram.Name="mnuProgram";
      this.mnuProgram.Size=new System.Drawing.Size(89,34);
      this.mnuProgram.Text="&Program";
      // 
      // mnuProgram_ChangePwd
      // 
      this.mnuProgram_ChangePwd.Image=((System.Drawing.Image)(resources.GetObject("mnuProgram_ChangePwd.Image")));
      this.mnuProgram_ChangePwd.Name="mnuProgram_ChangePwd";
      this.mnuProgram_ChangePwd.Size=new System.Drawing.Size(492,22);
      this.mnuProgram_ChangePwd.Text="Zmień hasło";
      this.mnuProgram_ChangePwd.Click+=new System.EventHandler(this.mnuProgram_ChangePwd_Click);
      // 
      // toolStripMenuItem11
      // 
      this.toolStripMenuItem11.Name="toolStripMenuItem11";
      this.toolStripMenuItem11.Size=new System.Drawing.Size(489,6);
      // 
      // mnuProgram_ScematySK
      // 
      this.mnuProgram_ScematySK.Name="mnuProgram_ScematySK";
      this.mnuProgram_ScematySK.Size=new System.Drawing.Size(492,22);
      this.mnuProgram_ScematySK.Text="Schematy księgowań";
      this.mnuProgram_ScematySK.Click+=new System.EventHandler(this.mnuProgram_ScematySK_Click);
      // 
      // mnuProgram_Parametry
      // 
      this.mnuProgram_Parametry.Image=((System.Drawing.Image)(resources.GetObject("mnuProgram_Parametry.Image")));
      this.mnuProgram_Parametry.Name="mnuProgram_Parametry";
      this.mnuProgram_Parametry.Size=new System.Drawing.Size(492,22);
      this.mnuProgram_Parametry.Text="Parametry";
      this.mnuProgram_Parametry.Click+=new System.EventHandler(this.mnuProgram_Parametry_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name="toolStripMenuItem1";
      this.toolStripMenuItem1.Size=new System.Drawing.Size(489,6);
      // 
      // mnuProgram_RozlMies
      // 
      this.mnuProgram_RozlMies.Name="mnuProgram_RozlMies";
      this.mnuProgram_RozlMies.Size=new System.Drawing.Size(492,22);
      this.mnuProgram_RozlMies.Text="Rozliczenie miesiąca";
      this.mnuProgram_RozlMies.Click+=new System.EventHandler(this.mnuProgram_RozlMies_Click);
      // 
      // mnuProgram_ZamKont
      // 
      this.mnuProgram_ZamKont.Name="mnuProgram_ZamKont";
      this.mnuProgram_ZamKont.Size=new System.Drawing.Size(492,22);
      this.mnuProgram_ZamKont.Text="Zamknięcie kont";
      this.mnuProgram_ZamKont.Click+=new System.EventHandler(this.mnuProgram_ZamKont_Click);
      // 
      // mnuProgram_ZatwPaczek
      // 
      this.mnuProgram_ZatwPaczek.Name="mnuProgram_ZatwPaczek";
      this.mnuProgram_ZatwPaczek.Size=new System.Drawing.Size(492,22);
      this.mnuProgram_ZatwPaczek.Text="Zatwierdzanie  wszystkich paczek z okresu (zbilansowanych)  bez BO";
      this.mnuProgram_ZatwPaczek.Click+=new System.EventHandler(this.mnuProgram_ZatwPaczek_Click);
      // 
      // toolStripMenuItem38
      // 
      this.toolStripMenuItem38.Name="toolStripMenuItem38";
      this.toolStripMenuItem38.Size=new System.Drawing.Size(489,6);
      // 
      // mnuProgram_ZamRoku
      // 
      this.mnuProgram_ZamRoku.Name="mnuProgram_ZamRoku";
      this.mnuProgram_ZamRoku.Size=new System.Drawing.Size(492,22);
      this.mnuProgram_ZamRoku.Text="Zamknięcie roku";
      this.mnuProgram_ZamRoku.Click+=new System.EventHandler(this.mnuProgram_ZamRoku_Click);
      // 
      // mnuProbram_ZamRokuB
      // 
      this.mnuProbram_ZamRokuB.Name="mnuProbram_ZamRokuB";
      this.mnuProbram_ZamRokuB.Size=new System.Drawing.Size(492,22);
      this.mnuProbram_ZamRokuB.Text="Zamkniecie roku - BO w innej bazie lub jednostce";
      this.mnuProbram_ZamRokuB.Click+=new System.EventHandler(this.mnuProgram_ZamRokuB_Click);
      // 
      // toolStripMenuItem37
      // 
      this.toolStripMenuItem37.Name="toolStripMenuItem37";
      this.toolStripMenuItem37.Size=new System.Drawing.Size(489,6);
      // 
      // mnuProgram_ChangeConnection
      // 
      this.mnuProgram_ChangeConnection.Image=((System.Drawing.Image)(resources.GetObject("mnuProgram_ChangeConnection.Image")));
      this.mnuProgram_ChangeConnection.Name="mnuProgram_ChangeConnection";
      this.mnuProgram_ChangeConnection.Size=new System.Drawing.Size(492,22);
      this.mnuProgram_ChangeConnection.Text="Zmiana połaczenia i ponowne logowanie";
      this.mnuProgram_ChangeConnection.Click+=new System.EventHandler(this.mnuProgram_ChangeConnection_Click);
      // 
      // mnuProgram_Zakoncz
      // 
      this.mnuProgram_Zakoncz.Image=((System.Drawing.Image)(resources.GetObject("mnuProgram_Zakoncz.Image")));
      this.mnuProgram_Zakoncz.Name="mnuProgram_Zakoncz";
      this.mnuProgram_Zakoncz.Size=new System.Drawing.Size(492,22);
      this.mnuProgram_Zakoncz.Text="Zakończ";
      this.mnuProgram_Zakoncz.Click+=new System.EventHandler(this.mnuProgram_Zakoncz_Click);
      // 
      // mnuDokumenty
      // 
      this.mnuDokumenty.Checked=true;
      this.mnuDokumenty.CheckState=System.Windows.Forms.CheckState.Checked;
      this.mnuDokumenty.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDokumenty_Paczki,
            this.mnuDokumenty_Rej,
            this.mnuDokumenty_Monity,
            this.mnuDokumenty_RoznKurs,
            this.mnuDokumenty_KosztyOkr,
            this.mnuDokumenty_WW,
            this.mnuDokumenty_NotyKor,
            this.toolStripMenuItem28,
            this.mnuDokumenty_Dziennik,
            this.mnuDokumenty_NiepobraneSekr});
      this.mnuDokumenty.Name="mnuDokumenty";
      this.mnuDokumenty.Size=new System.Drawing.Size(93,34);
      this.mnuDokumenty.Text="&Dokumenty";
      // 
      // mnuDokumenty_Paczki
      // 
      this.mnuDokumenty_Paczki.Name="mnuDokumenty_Paczki";
      this.mnuDokumenty_Paczki.Size=new System.Drawing.Size(307,22);
      this.mnuDokumenty_Paczki.Text="Dowody księgowe";
      this.mnuDokumenty_Paczki.Click+=new System.EventHandler(this.mnuDokumenty_Paczki_Click);
      // 
      // mnuDokumenty_Rej
      // 
      this.mnuDokumenty_Rej.Name="mnuDokumenty_Rej";
      this.mnuDokumenty_Rej.Size=new System.Drawing.Size(307,22);
      this.mnuDokumenty_Rej.Text="Rejestry VAT";
      this.mnuDokumenty_Rej.Click+=new System.EventHandler(this.mnuDokumenty_Rej_Click);
      // 
      // mnuDokumenty_Monity
      // 
      this.mnuDokumenty_Monity.Name="mnuDokumenty_Monity";
      this.mnuDokumenty_Monity.Size=new System.Drawing.Size(307,22);
      this.mnuDokumenty_Monity.Text="Monity i noty odsetkowe";
      this.mnuDokumenty_Monity.Click+=new System.EventHandler(this.mnuDokumenty_Monity_Click);
      // 
      // mnuDokumenty_RoznKurs
      // 
      this.mnuDokumenty_RoznKurs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDokumenty_RoznKursNZ,
            this.mnuDokumenty_RoznKursPR});
      this.mnuDokumenty_RoznKurs.Name="mnuDokumenty_RoznKurs";
      this.mnuDokumenty_RoznKurs.Size=new System.Drawing.Size(307,22);
      this.mnuDokumenty_RoznKurs.Text="Różnice kursowe";
      // 
      // mnuDokumenty_RoznKursNZ
      // 
      this.mnuDokumenty_RoznKursNZ.Name="mnuDokumenty_RoznKursNZ";
      this.mnuDokumenty_RoznKursNZ.Size=new System.Drawing.Size(227,22);
      this.mnuDokumenty_RoznKursNZ.Text="Należności i zobowiązania";
      this.mnuDokumenty_RoznKursNZ.Click+=new System.EventHandler(this.mnuDokumenty_RoznKursNZ_Click);
      // 
      // mnuDokumenty_RoznKursPR
      // 
      this.mnuDokumenty_RoznKursPR.Name="mnuDokumenty_RoznKursPR";
      this.mnuDokumenty_RoznKursPR.Size=new System.Drawing.Size(227,22);
      this.mnuDokumenty_RoznKursPR.Text="Pozostałe rozrachunki";
      this.mnuDokumenty_RoznKursPR.Click+=new System.EventHandler(this.mnuDokumenty_RoznKursPR_Click);
      // 
      // mnuDokumenty_KosztyOkr
      // 
      this.mnuDokumenty_KosztyOkr.Name="mnuDokumenty_KosztyOkr";
      this.mnuDokumenty_KosztyOkr.Size=new System.Drawing.Size(307,22);
      this.mnuDokumenty_KosztyOkr.Text="Rozliczenia międzyokresowe kosztów";
      this.mnuDokumenty_KosztyOkr.Click+=new System.EventHandler(this.mnuDokumenty_KosztyOkr_Click);
      // 
      // mnuDokumenty_WW
      // 
      this.mnuDokumenty_WW.Name="mnuDokumenty_WW";
      this.mnuDokumenty_WW.Size=new System.Drawing.Size(307,22);
      this.mnuDokumenty_WW.Text="Intrastat";
      this.mnuDokumenty_WW.Click+=new System.EventHandler(this.mnuDokumenty_WW_Click);
      // 
      // mnuDokumenty_NotyKor
      // 
      this.mnuDokumenty_NotyKor.Name="mnuDokumenty_NotyKor";
      this.mnuDokumenty_NotyKor.Size=new System.Drawing.Size(307,22);
      this.mnuDokumenty_NotyKor.Text="Noty korygujące";
      this.mnuDokumenty_NotyKor.Click+=new System.EventHandler(this.mnuDokumenty_NotyKor_Click);
      // 
      // toolStripMenuItem28
      // 
      this.toolStripMenuItem28.Name="toolStripMenuItem28";
      this.toolStripMenuItem28.Size=new System.Drawing.Size(304,6);
      // 
      // mnuDokumenty_Dziennik
      // 
      this.mnuDokumenty_Dziennik.Name="mnuDokumenty_Dziennik";
      this.mnuDokumenty_Dziennik.Size=new System.Drawing.Size(307,22);
      this.mnuDokumenty_Dziennik.Text="Dziennik";
      this.mnuDokumenty_Dziennik.Click+=new System.EventHandler(this.mnuDokumenty_Dziennik_Click);
      // 
      // mnuDokumenty_NiepobraneSekr
      // 
      this.mnuDokumenty_NiepobraneSekr.Name="mnuDokumenty_NiepobraneSekr";
      this.mnuDokumenty_NiepobraneSekr.Size=new System.Drawing.Size(307,22);
      this.mnuDokumenty_NiepobraneSekr.Text="Niepobrane dokumenty z Sekretariatu";
      this.mnuDokumenty_NiepobraneSekr.Visible=false;
      this.mnuDokumenty_NiepobraneSekr.Click+=new System.EventHandler(this.mnuDokumenty_NiepobraneSekr_Click);
      // 
      // mnuKartoteki
      // 
      this.mnuKartoteki.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuKartoteki_StanyKont,
            this.mnuKartoteki_StanyKonta,
            this.mnuKartoteki_Kontr,
            this.mnuKartoteki_Prac,
            this.mnuKartoteki_przelewy,
            this.mnuKartoteki_PlanKont,
            this.mnuKartoteki_PlanKontKraj,
            this.toolStripMenuItem52,
            this.mnuKartoteki_KPIR});
      this.mnuKartoteki.Name="mnuKartoteki";
      this.mnuKartoteki.Size=new System.Drawing.Size(74,34);
      this.mnuKartoteki.Text="&Kartoteki";
      // 
      // mnuKartoteki_StanyKont
      // 
      this.mnuKartoteki_StanyKont.Name="mnuKartoteki_StanyKont";
      this.mnuKartoteki_StanyKont.Size=new System.Drawing.Size(343,22);
      this.mnuKartoteki_StanyKont.Text="Stany i obroty kont";
      this.mnuKartoteki_StanyKont.Click+=new System.EventHandler(this.mnuKartoteki_StanyKont_Click);
      // 
      // mnuKartoteki_StanyKonta
      // 
      this.mnuKartoteki_StanyKonta.Name="mnuKartoteki_StanyKonta";
      this.mnuKartoteki_StanyKonta.Size=new System.Drawing.Size(343,22);
      this.mnuKartoteki_StanyKonta.Text="Stany i obroty konta";
      this.mnuKartoteki_StanyKonta.Click+=new System.EventHandler(this.mnuKartoteki_StanyKonta_Click);
      // 
      // mnuKartoteki_Kontr
      // 
      this.mnuKartoteki_Kontr.Name="mnuKartoteki_Kontr";
      this.mnuKartoteki_Kontr.Size=new System.Drawing.Size(343,22);
      this.mnuKartoteki_Kontr.Text="Kontrahenci";
      this.mnuKartoteki_Kontr.Click+=new System.EventHandler(this.mnuKartoteki_Kontr_Click);
      // 
      // mnuKartoteki_Prac
      // 
      this.mnuKartoteki_Prac.Name="mnuKartoteki_Prac";
      this.mnuKartoteki_Prac.Size=new System.Drawing.Size(343,22);
      this.mnuKartoteki_Prac.Text="Pracownicy";
      this.mnuKartoteki_Prac.Click+=new System.EventHandler(this.mnuKartoteki_Prac_Click);
      // 
      // mnuKartoteki_przelewy
      // 
      this.mnuKartoteki_przelewy.Name="mnuKartoteki_przelewy";
      this.mnuKartoteki_przelewy.Size=new System.Drawing.Size(343,22);
      this.mnuKartoteki_przelewy.Text="Przelewy";
      this.mnuKartoteki_przelewy.Click+=new System.EventHandler(this.mnuKartoteki_przelewy_Click);
      // 
      // mnuKartoteki_PlanKont
      // 
      this.mnuKartoteki_PlanKont.Name="mnuKartoteki_PlanKont";
      this.mnuKartoteki_PlanKont.Size=new System.Drawing.Size(343,22);
      this.mnuKartoteki_PlanKont.Text="Plan kont";
      this.mnuKartoteki_PlanKont.Click+=new System.EventHandler(this.mnuKartoteki_PlanKont_Click);
      // 
      // mnuKartoteki_PlanKontKraj
      // 
      this.mnuKartoteki_PlanKontKraj.Name="mnuKartoteki_PlanKontKraj";
      this.mnuKartoteki_PlanKontKraj.Size=new System.Drawing.Size(343,22);
      this.mnuKartoteki_PlanKontKraj.Text="Nazwa kont w innych językach";
      this.mnuKartoteki_PlanKontKraj.Click+=new System.EventHandler(this.mnuKartoteki_PlanKontKraj_Click);
      // 
      // toolStripMenuItem52
      // 
      this.toolStripMenuItem52.Name="toolStripMenuItem52";
      this.toolStripMenuItem52.Size=new System.Drawing.Size(340,6);
      // 
      // mnuKartoteki_KPIR
      // 
      this.mnuKartoteki_KPIR.Name="mnuKartoteki_KPIR";
      this.mnuKartoteki_KPIR.Size=new System.Drawing.Size(343,22);
      this.mnuKartoteki_KPIR.Text="Podatkowa księga przychodów i rozchodów";
      this.mnuKartoteki_KPIR.Click+=new System.EventHandler(this.mnuKartoteki_KPIR_Click);
      // 
      // mnuAnalizy
      // 
      this.mnuAnalizy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAnalizy_NalZob,
            this.mnuAnalizy_PozRoz,
            this.mnuAnalizy_ObrKontr,
            this.toolStripMenuItem20,
            this.mnuAnalizy_WplWyd,
            this.mnuAnalizy_Fifo,
            this.toolStripMenuItem18,
            this.mnuAnalizy_ZgodnRej,
            this.toolStripMenuItem19,
            this.mnuAnalizy_KosztyPozab,
            this.mnuAnalizy_KosztyBud,
            this.toolStripMenuItem30,
            this.mnuAnalizy_Specjalne,
            this.toolStripMenuItem47,
            this.mnuAnalizy_WyszDekr});
      this.mnuAnalizy.Name="mnuAnalizy";
      this.mnuAnalizy.Size=new System.Drawing.Size(61,34);
      this.mnuAnalizy.Text="&Analizy";
      // 
      // mnuAnalizy_NalZob
      // 
      this.mnuAnalizy_NalZob.Name="mnuAnalizy_NalZob";
      this.mnuAnalizy_NalZob.Size=new System.Drawing.Size(404,22);
      this.mnuAnalizy_NalZob.Text="Nalezności i zobowiązania";
      this.mnuAnalizy_NalZob.Click+=new System.EventHandler(this.mnuAnalizy_NalZob_Click);
      // 
      // mnuAnalizy_PozRoz
      // 
      this.mnuAnalizy_PozRoz.Name="mnuAnalizy_PozRoz";
      this.mnuAnalizy_PozRoz.Size=new System.Drawing.Size(404,22);
      this.mnuAnalizy_PozRoz.Text="Pozostałe rozrachunki";
      this.mnuAnalizy_PozRoz.Click+=new System.EventHandler(this.mnuAnalizy_PozRoz_Click);
      // 
      // mnuAnalizy_ObrKontr
      // 
      this.mnuAnalizy_ObrKontr.Name="mnuAnalizy_ObrKontr";
      this.mnuAnalizy_ObrKontr.Size=new System.Drawing.Size(404,22);
      this.mnuAnalizy_ObrKontr.Text="Obroty kontrahenta";
      this.mnuAnalizy_ObrKontr.Click+=new System.EventHandler(this.mnuAnalizy_ObrKontr_Click);
      // 
      // toolStripMenuItem20
      // 
      this.toolStripMenuItem20.Name="toolStripMenuItem20";
      this.toolStripMenuItem20.Size=new System.Drawing.Size(401,6);
      // 
      // mnuAnalizy_WplWyd
      // 
      this.mnuAnalizy_WplWyd.Name="mnuAnalizy_WplWyd";
      this.mnuAnalizy_WplWyd.Size=new System.Drawing.Size(404,22);
      this.mnuAnalizy_WplWyd.Text="Analiza wpływów i wydatków";
      this.mnuAnalizy_WplWyd.Click+=new System.EventHandler(this.mnuAnalizy_WplWyd_Click);
      // 
      // mnuAnalizy_Fifo
      // 
      this.mnuAnalizy_Fifo.Name="mnuAnalizy_Fifo";
      this.mnuAnalizy_Fifo.Size=new System.Drawing.Size(404,22);
      this.mnuAnalizy_Fifo.Text="Stan waluty na kontach z FIFO";
      this.mnuAnalizy_Fifo.Click+=new System.EventHandler(this.mnuAnalizy_Fifo_Click);
      // 
      // toolStripMenuItem18
      // 
      this.toolStripMenuItem18.Name="toolStripMenuItem18";
      this.toolStripMenuItem18.Size=new System.Drawing.Size(401,6);
      // 
      // mnuAnalizy_ZgodnRej
      // 
      this.mnuAnalizy_ZgodnRej.Name="mnuAnalizy_ZgodnRej";
      this.mnuAnalizy_ZgodnRej.Size=new System.Drawing.Size(404,22);
      this.mnuAnalizy_ZgodnRej.Text="Kontrola zgodności rejestrów z dowodami księgowymi";
      this.mnuAnalizy_ZgodnRej.Click+=new System.EventHandler(this.mnuAnalizy_ZgodnRej_Click);
      // 
      // toolStripMenuItem19
      // 
      this.toolStripMenuItem19.Name="toolStripMenuItem19";
      this.toolStripMenuItem19.Size=new System.Drawing.Size(401,6);
      // 
      // mnuAnalizy_KosztyPozab
      // 
      this.mnuAnalizy_KosztyPozab.Name="mnuAnalizy_KosztyPozab";
      this.mnuAnalizy_KosztyPozab.Size=new System.Drawing.Size(404,22);
      this.mnuAnalizy_KosztyPozab.Text="Ewidencja pozabilansowa kosztów";
      this.mnuAnalizy_KosztyPozab.Click+=new System.EventHandler(this.mnuAnalizy_KosztyPozab_Click);
      // 
      // mnuAnalizy_KosztyBud
      // 
      this.mnuAnalizy_KosztyBud.Name="mnuAnalizy_KosztyBud";
      this.mnuAnalizy_KosztyBud.Size=new System.Drawing.Size(404,22);
      this.mnuAnalizy_KosztyBud.Text="Ewidencja kosztów na budynkach";
      this.mnuAnalizy_KosztyBud.Click+=new System.EventHandler(this.mnuAnalizy_KosztyBud_Click);
      // 
      // toolStripMenuItem30
      // 
      this.toolStripMenuItem30.Name="toolStripMenuItem30";
      this.toolStripMenuItem30.Size=new System.Drawing.Size(401,6);
      // 
      // mnuAnalizy_Specjalne
      // 
      this.mnuAnalizy_Specjalne.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAnalizy_Specjalne1,
            this.mnuAnalizy_Specjalne2});
      this.mnuAnalizy_Specjalne.Name="mnuAnalizy_Specjalne";
      this.mnuAnalizy_Specjalne.Size=new System.Drawing.Size(404,22);
      this.mnuAnalizy_Specjalne.Text="Analizy specjalne";
      // 
      // mnuAnalizy_Specjalne1
      // 
      this.mnuAnalizy_Specjalne1.Name="mnuAnalizy_Specjalne1";
      this.mnuAnalizy_Specjalne1.Size=new System.Drawing.Size(303,22);
      this.mnuAnalizy_Specjalne1.Text="Zobowiązania przeterminowane - VAT";
      this.mnuAnalizy_Specjalne1.Click+=new System.EventHandler(this.mnuAnalizy_Specjalne1_Click);
      // 
      // mnuAnalizy_Specjalne2
      // 
      this.mnuAnalizy_Specjalne2.Name="mnuAnalizy_Specjalne2";
      this.mnuAnalizy_Specjalne2.Size=new System.Drawing.Size(303,22);
      this.mnuAnalizy_Specjalne2.Text="Należności przeterminowane - VAT";
      this.mnuAnalizy_Specjalne2.Click+=new System.EventHandler(this.mnuAnalizy_Specjalne2_Click);
      // 
      // toolStripMenuItem47
      // 
      this.toolStripMenuItem47.Name="toolStripMenuItem47";
      this.toolStripMenuItem47.Size=new System.Drawing.Size(401,6);
      // 
      // mnuAnalizy_WyszDekr
      // 
      this.mnuAnalizy_WyszDekr.Name="mnuAnalizy_WyszDekr";
      this.mnuAnalizy_WyszDekr.Size=new System.Drawing.Size(404,22);
      this.mnuAnalizy_WyszDekr.Text="Wyszukiwanie dekretów";
      this.mnuAnalizy_WyszDekr.Click+=new System.EventHandler(this.mnuAnalizy_WyszDekr_Click);
      // 
      // mnuZestawienia
      // 
      this.mnuZestawienia.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuZest_KsiegaG,
            this.mnuZest_Rej,
            this.mnuZest_Zapisy,
            this.mnuZest_NalZob,
            this.mnuZest_PozRoz,
            this.mnuZest_Koszty,
            this.mnuZest_Dzienik,
            this.bilansOtwarciaToolStripMenuItem,
            this.mnuZest_Inne,
            this.toolStripMenuItem2,
            this.mnuZestawienia_Definiowalne});
      this.mnuZestawienia.Name="mnuZestawienia";
      this.mnuZestawienia.Size=new System.Drawing.Size(89,34);
      this.mnuZestawienia.Text="&Zestawienia";
      // 
      // mnuZest_KsiegaG
      // 
      this.mnuZest_KsiegaG.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuZest_KsiegaG1,
            this.mnuZest_KsiegaG2,
            this.toolStripMenuItem14,
            this.mnuZest_ObrotyK1,
            this.mnuZest_ObrotyK2});
      this.mnuZest_KsiegaG.Name="mnuZest_KsiegaG";
      this.mnuZest_KsiegaG.Size=new System.Drawing.Size(277,22);
      this.mnuZest_KsiegaG.Text="1. Obroty i salda";
      // 
      // mnuZest_KsiegaG1
      // 
      this.mnuZest_KsiegaG1.Name="mnuZest_KsiegaG1";
      this.mnuZest_KsiegaG1.Size=new System.Drawing.Size(387,22);
      this.mnuZest_KsiegaG1.Text="1.1. Obroty i salda kont księgi głównej";
      this.mnuZest_KsiegaG1.Click+=new System.EventHandler(this.mnuZest_KsiegaG1_Click);
      // 
      // mnuZest_KsiegaG2
      // 
      this.mnuZest_KsiegaG2.Name="mnuZest_KsiegaG2";
      this.mnuZest_KsiegaG2.Size=new System.Drawing.Size(387,22);
      this.mnuZest_KsiegaG2.Text="1.2. Obroty i salda kont z obiektami ewidencyjnymi";
      this.mnuZest_KsiegaG2.Click+=new System.EventHandler(this.mnuZest_KsiegaG2_Click);
      // 
      // toolStripMenuItem14
      // 
      this.toolStripMenuItem14.Name="toolStripMenuItem14";
      this.toolStripMenuItem14.Size=new System.Drawing.Size(384,6);
      // 
      // mnuZest_ObrotyK1
      // 
      this.mnuZest_ObrotyK1.Name="mnuZest_ObrotyK1";
      this.mnuZest_ObrotyK1.Size=new System.Drawing.Size(387,22);
      this.mnuZest_ObrotyK1.Text="1.5. Obroty konta - zł";
      this.mnuZest_ObrotyK1.Click+=new System.EventHandler(this.mnuZest_ObrotyK1_Click);
      // 
      // mnuZest_ObrotyK2
      // 
      this.mnuZest_ObrotyK2.Name="mnuZest_ObrotyK2";
      this.mnuZest_ObrotyK2.Size=new System.Drawing.Size(387,22);
      this.mnuZest_ObrotyK2.Text="1.6. Obroty konta - waluta";
      this.mnuZest_ObrotyK2.Click+=new System.EventHandler(this.mnuZest_ObrotyK2_Click);
      // 
      // mnuZest_Rej
      // 
      this.mnuZest_Rej.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuZest_RejZS,
            this.mnuZest_RejSS,
            this.toolStripMenuItem12,
            this.mnuZest_RejZZ,
            this.mnuZest_RejSZ,
            this.toolStripMenuItem21,
            this.mnuZest_Rej_WW,
            this.mnuZest_RejKontr,
            this.mnuZest_RejKontrD,
            this.toolStripMenuItem42,
            this.mnuZest_RejW,
            this.mnuZest_RejMkW,
            this.toolStripMenuItem50,
            this.mnuZest_RejZSOss,
            this.mnuZest_RejSSOss,
            this.toolStripMenuItem51,
            this.mnuZest_ObrotyKontrah});
      this.mnuZest_Rej.Name="mnuZest_Rej";
      this.mnuZest_Rej.Size=new System.Drawing.Size(277,22);
      this.mnuZest_Rej.Text="2. Rejestry";
      // 
      // mnuZest_RejZS
      // 
      this.mnuZest_RejZS.Name="mnuZest_RejZS";
      this.mnuZest_RejZS.Size=new System.Drawing.Size(564,22);
      this.mnuZest_RejZS.Text="2.1. Zbiorczy rejestr sprzedaży";
      this.mnuZest_RejZS.Click+=new System.EventHandler(this.mnuZest_RejZS_Click);
      // 
      // mnuZest_RejSS
      // 
      this.mnuZest_RejSS.Name="mnuZest_RejSS";
      this.mnuZest_RejSS.Size=new System.Drawing.Size(564,22);
      this.mnuZest_RejSS.Text="2.2. Rejestr sprzedaży";
      this.mnuZest_RejSS.Click+=new System.EventHandler(this.mnuZest_RejSS_Click);
      // 
      // toolStripMenuItem12
      // 
      this.toolStripMenuItem12.Name="toolStripMenuItem12";
      this.toolStripMenuItem12.Size=new System.Drawing.Size(561,6);
      // 
      // mnuZest_RejZZ
      // 
      this.mnuZest_RejZZ.Name="mnuZest_RejZZ";
      this.mnuZest_RejZZ.Size=new System.Drawing.Size(564,22);
      this.mnuZest_RejZZ.Text="2.3. Zbiorczy rejestr zakupu";
      this.mnuZest_RejZZ.Click+=new System.EventHandler(this.mnuZest_RejZZ_Click);
      // 
      // mnuZest_RejSZ
      // 
      this.mnuZest_RejSZ.Name="mnuZest_RejSZ";
      this.mnuZest_RejSZ.Size=new System.Drawing.Size(564,22);
      this.mnuZest_RejSZ.Text="2.4. Rejestr zakupu";
      this.mnuZest_RejSZ.Click+=new System.EventHandler(this.mnuZest_RejSZ_Click);
      // 
      // toolStripMenuItem21
      // 
      this.toolStripMenuItem21.Name="toolStripMenuItem21";
      this.toolStripMenuItem21.Size=new System.Drawing.Size(561,6);
      // 
      // mnuZest_Rej_WW
      // 
      this.mnuZest_Rej_WW.Name="mnuZest_Rej_WW";
      this.mnuZest_Rej_WW.Size=new System.Drawing.Size(564,22);
      this.mnuZest_Rej_WW.Text="2.5.  Informacja podsumowująca o obrotach wewnątrzwspólnotowych";
      this.mnuZest_Rej_WW.Click+=new System.EventHandler(this.mnuZest_Rej_WW_Click);
      // 
      // mnuZest_RejKontr
      // 
      this.mnuZest_RejKontr.Name="mnuZest_RejKontr";
      this.mnuZest_RejKontr.Size=new System.Drawing.Size(564,22);
      this.mnuZest_RejKontr.Text="2.6. Transakcje z kontrahentami wg rejestrów VAT";
      this.mnuZest_RejKontr.Click+=new System.EventHandler(this.mnuZest_RejKontr_Click);
      // 
      // mnuZest_RejKontrD
      // 
      this.mnuZest_RejKontrD.Name="mnuZest_RejKontrD";
      this.mnuZest_RejKontrD.Size=new System.Drawing.Size(564,22);
      this.mnuZest_RejKontrD.Text="2.7 . Informacja sumaryczna o transakcjach z kontrahentami wg rejestrów VAT ";
      this.mnuZest_RejKontrD.Click+=new System.EventHandler(this.mnuZest_RejKontD_Click);
      // 
      // toolStripMenuItem42
      // 
      this.toolStripMenuItem42.Name="toolStripMenuItem42";
      this.toolStripMenuItem42.Size=new System.Drawing.Size(561,6);
      // 
      // mnuZest_RejW
      // 
      this.mnuZest_RejW.Name="mnuZest_RejW";
      this.mnuZest_RejW.Size=new System.Drawing.Size(564,22);
      this.mnuZest_RejW.Text="2.8. Rozliczenie wpłat do faktur z rejestru";
      this.mnuZest_RejW.Click+=new System.EventHandler(this.mnuZest_RejW_Click);
      // 
      // mnuZest_RejMkW
      // 
      this.mnuZest_RejMkW.Name="mnuZest_RejMkW";
      this.mnuZest_RejMkW.Size=new System.Drawing.Size(564,22);
      this.mnuZest_RejMkW.Text="2.9. Analiza zapłat do faktur z rejestru (metoda kasowa)";
      this.mnuZest_RejMkW.Click+=new System.EventHandler(this.mnuZest_RejMkW_Click);
      // 
      // toolStripMenuItem50
      // 
      this.toolStripMenuItem50.Name="toolStripMenuItem50";
      this.toolStripMenuItem50.Size=new System.Drawing.Size(561,6);
      // 
      // mnuZest_RejZSOss
      // 
      this.mnuZest_RejZSOss.Name="mnuZest_RejZSOss";
      this.mnuZest_RejZSOss.Size=new System.Drawing.Size(564,22);
      this.mnuZest_RejZSOss.Text="2.10. Zbiorczy rejestr sprzedaży OSS";
      this.mnuZest_RejZSOss.Click+=new System.EventHandler(this.mnuZest_RejZSOss_Click);
      // 
      // mnuZest_RejSSOss
      // 
      this.mnuZest_RejSSOss.Name="mnuZest_RejSSOss";
      this.mnuZest_RejSSOss.Size=new System.Drawing.Size(564,22);
      this.mnuZest_RejSSOss.Text="2.11. Rejestr sprzedaży OSS";
      this.mnuZest_RejSSOss.Click+=new System.EventHandler(this.mnuZest_RejSSOss_Click);
      // 
      // toolStripMenuItem51
      // 
      this.toolStripMenuItem51.Name="toolStripMenuItem51";
      this.toolStripMenuItem51.Size=new System.Drawing.Size(561,6);
      // 
      // mnuZest_ObrotyKontrah
      // 
      this.mnuZest_ObrotyKontrah.Name="mnuZest_ObrotyKontrah";
      this.mnuZest_ObrotyKontrah.Size=new System.Drawing.Size(564,22);
      this.mnuZest_ObrotyKontrah.Text="2.12. Obroty kontahentów";
      this.mnuZest_ObrotyKontrah.Click+=new System.EventHandler(this.mnuZest_ObrotyKontrah_Click);
      // 
      // mnuZest_Zapisy
      // 
      this.mnuZest_Zapisy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuZest_ZapisyD,
            this.toolStripMenuItem43,
            this.mnuZest_ZapisyKOE,
            this.mnuZest_ZapisyOE,
            this.toolStripMenuItem44,
            this.mnuZest_ZapKontr,
            this.mnuZest_ZapisyW,
            this.toolStripMenuItem45,
            this.mnuZest_ZapisyJN1,
            this.mnuZest_ZapisyJN2});
      this.mnuZest_Zapisy.Name="mnuZest_Zapisy";
      this.mnuZest_Zapisy.Size=new System.Drawing.Size(277,22);
      this.mnuZest_Zapisy.Text="3. Zapisy na kontach";
      // 
      // mnuZest_ZapisyD
      // 
      this.mnuZest_ZapisyD.Name="mnuZest_ZapisyD";
      this.mnuZest_ZapisyD.Size=new System.Drawing.Size(397,22);
      this.mnuZest_ZapisyD.Text="3.1. Dekrety";
      this.mnuZest_ZapisyD.Click+=new System.EventHandler(this.mnuZest_ZapisyD_Click);
      // 
      // toolStripMenuItem43
      // 
      this.toolStripMenuItem43.Name="toolStripMenuItem43";
      this.toolStripMenuItem43.Size=new System.Drawing.Size(394,6);
      // 
      // mnuZest_ZapisyKOE
      // 
      this.mnuZest_ZapisyKOE.Name="mnuZest_ZapisyKOE";
      this.mnuZest_ZapisyKOE.Size=new System.Drawing.Size(397,22);
      this.mnuZest_ZapisyKOE.Text="3.2. Konta,obiekty ewidencyjne";
      this.mnuZest_ZapisyKOE.Click+=new System.EventHandler(this.mnuZest_ZapisyKOE_Click);
      // 
      // mnuZest_ZapisyOE
      // 
      this.mnuZest_ZapisyOE.Name="mnuZest_ZapisyOE";
      this.mnuZest_ZapisyOE.Size=new System.Drawing.Size(397,22);
      this.mnuZest_ZapisyOE.Text="3.3. Obiekty ewidencyjne";
      this.mnuZest_ZapisyOE.Click+=new System.EventHandler(this.mnuZest_ZapisyOE_Click);
      // 
      // toolStripMenuItem44
      // 
      this.toolStripMenuItem44.Name="toolStripMenuItem44";
      this.toolStripMenuItem44.Size=new System.Drawing.Size(394,6);
      // 
      // mnuZest_ZapKontr
      // 
      this.mnuZest_ZapKontr.Name="mnuZest_ZapKontr";
      this.mnuZest_ZapKontr.Size=new System.Drawing.Size(397,22);
      this.mnuZest_ZapKontr.Text="3.4. Zapisy księgowe kontrahentami";
      this.mnuZest_ZapKontr.Click+=new System.EventHandler(this.mnuZest_ZapisyKontr_Click);
      // 
      // mnuZest_ZapisyW
      // 
      this.mnuZest_ZapisyW.Name="mnuZest_ZapisyW";
      this.mnuZest_ZapisyW.Size=new System.Drawing.Size(397,22);
      this.mnuZest_ZapisyW.Text="3.5. Zapisy na kontach (zł i waluta)";
      this.mnuZest_ZapisyW.Click+=new System.EventHandler(this.mnuZest_ZapisyW_Click);
      // 
      // toolStripMenuItem45
      // 
      this.toolStripMenuItem45.Name="toolStripMenuItem45";
      this.toolStripMenuItem45.Size=new System.Drawing.Size(394,6);
      // 
      // mnuZest_ZapisyJN1
      // 
      this.mnuZest_ZapisyJN1.Name="mnuZest_ZapisyJN1";
      this.mnuZest_ZapisyJN1.Size=new System.Drawing.Size(397,22);
      this.mnuZest_ZapisyJN1.Text="3.6. Obroty w jednostkach naturalnych";
      this.mnuZest_ZapisyJN1.Click+=new System.EventHandler(this.mnuZest_ZapisyJN1_Click);
      // 
      // mnuZest_ZapisyJN2
      // 
      this.mnuZest_ZapisyJN2.Name="mnuZest_ZapisyJN2";
      this.mnuZest_ZapisyJN2.Size=new System.Drawing.Size(397,22);
      this.mnuZest_ZapisyJN2.Text="3.7.  Analiza dokumentów z jednostkami naturalnymi";
      this.mnuZest_ZapisyJN2.Click+=new System.EventHandler(this.mnuZest_ZapisyJN2_Click);
      // 
      // mnuZest_NalZob
      // 
      this.mnuZest_NalZob.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuZest_NalZob1,
            this.mnuZest_NalZob2,
            this.mnuZest_NalZob3,
            this.toolStripMenuItem22,
            this.mnuZest_NalZob4,
            this.mnuZest_NalZob5,
            this.mnuZest_NalZob6,
            this.mnuZest_NalZob7,
            this.mnuZest_NalZob8,
            this.mnuZest_NalZob9,
            this.mnuZest_NalZob10,
            this.mnuZest_NalZob11,
            this.mnuZest_NalZob12,
            this.mnuZest_NalZob13,
            this.toolStripMenuItem46,
            this.mnuZest_NalZob14,
            this.toolStripMenuItem48,
            this.mnuZest_NalZob15,
            this.mnuZest_NalZob16,
            this.mnuZest_NalZob17,
            this.mnuZest_NalZob18});
      this.mnuZest_NalZob.Name="mnuZest_NalZob";
      this.mnuZest_NalZob.Size=new System.Drawing.Size(277,22);
      this.mnuZest_NalZob.Text="4. Analiza należności i zobowiązań";
      // 
      // mnuZest_NalZob1
      // 
      this.mnuZest_NalZob1.Name="mnuZest_NalZob1";
      this.mnuZest_NalZob1.Size=new System.Drawing.Size(499,22);
      this.mnuZest_NalZob1.Text="4.1.  Analiza uproszczona obrotami";
      this.mnuZest_NalZob1.Click+=new System.EventHandler(this.mnuZest_NalZob1_Click);
      // 
      // mnuZest_NalZob2
      // 
      this.mnuZest_NalZob2.Name="mnuZest_NalZob2";
      this.mnuZest_NalZob2.Size=new System.Drawing.Size(499,22);
      this.mnuZest_NalZob2.Text="4.2.  Analiza uproszczona saldami";
      this.mnuZest_NalZob2.Click+=new System.EventHandler(this.mnuZest_NalZob2_Click);
      // 
      // mnuZest_NalZob3
      // 
      this.mnuZest_NalZob3.Name="mnuZest_NalZob3";
      this.mnuZest_NalZob3.Size=new System.Drawing.Size(499,22);
      this.mnuZest_NalZob3.Text="4.3.  Analiza szczegółowa fakturami";
      this.mnuZest_NalZob3.Click+=new System.EventHandler(this.mnuZest_NalZob3_Click);
      // 
      // toolStripMenuItem22
      // 
      this.toolStripMenuItem22.Name="toolStripMenuItem22";
      this.toolStripMenuItem22.Size=new System.Drawing.Size(496,6);
      // 
      // mnuZest_NalZob4
      // 
      this.mnuZest_NalZob4.Name="mnuZest_NalZob4";
      this.mnuZest_NalZob4.Size=new System.Drawing.Size(499,22);
      this.mnuZest_NalZob4.Text="4.4.  Analiza uproszczona należności i zobowiązań przeterminowanych";
      this.mnuZest_NalZob4.Click+=new System.EventHandler(this.mnuZest_NalZob4_Click);
      // 
      // mnuZest_NalZob5
      // 
      this.mnuZest_NalZob5.Name="mnuZest_NalZob5";
      this.mnuZest_NalZob5.Size=new System.Drawing.Size(499,22);
      this.mnuZest_NalZob5.Text="4.5.  Należności (i zobowiązania) przeterminowane ";
      this.mnuZest_NalZob5.Click+=new System.EventHandler(this.mnuZest_NalZob5_Click);
      // 
      // mnuZest_NalZob6
      // 
      this.mnuZest_NalZob6.Name="mnuZest_NalZob6";
      this.mnuZest_NalZob6.Size=new System.Drawing.Size(499,22);
      this.mnuZest_NalZob6.Text="4.6.  Stan należności (i zobowiązań) wg terminów zapadalności ";
      this.mnuZest_NalZob6.Click+=new System.EventHandler(this.mnuZest_NalZob6_Click);
      // 
      // mnuZest_NalZob7
      // 
      this.mnuZest_NalZob7.Name="mnuZest_NalZob7";
      this.mnuZest_NalZob7.Size=new System.Drawing.Size(499,22);
      this.mnuZest_NalZob7.Text="4.7.  Analiza do kompensat";
      this.mnuZest_NalZob7.Click+=new System.EventHandler(this.mnuZest_NalZob7_Click);
      // 
      // mnuZest_NalZob8
      // 
      this.mnuZest_NalZob8.Name="mnuZest_NalZob8";
      this.mnuZest_NalZob8.Size=new System.Drawing.Size(499,22);
      this.mnuZest_NalZob8.Text="4.8.  Wykaz faktur należności (lub zobowiązań)";
      this.mnuZest_NalZob8.Click+=new System.EventHandler(this.mnuZest_NalZob8_Click);
      // 
      // mnuZest_NalZob9
      // 
      this.mnuZest_NalZob9.Name="mnuZest_NalZob9";
      this.mnuZest_NalZob9.Size=new System.Drawing.Size(499,22);
      this.mnuZest_NalZob9.Text="4.9.  Analiza wpłat";
      this.mnuZest_NalZob9.Click+=new System.EventHandler(this.mnuZest_NalZob9_Click);
      // 
      // mnuZest_NalZob10
      // 
      this.mnuZest_NalZob10.Name="mnuZest_NalZob10";
      this.mnuZest_NalZob10.Size=new System.Drawing.Size(499,22);
      this.mnuZest_NalZob10.Text="4.10. Zestawienie odsetek od należności";
      this.mnuZest_NalZob10.Click+=new System.EventHandler(this.mnuZest_NalZob10_Click);
      // 
      // mnuZest_NalZob11
      // 
      this.mnuZest_NalZob11.Name="mnuZest_NalZob11";
      this.mnuZest_NalZob11.Size=new System.Drawing.Size(499,22);
      this.mnuZest_NalZob11.Text="4.11. Stan należności i zobowiązań wg walut i krajów";
      this.mnuZest_NalZob11.Click+=new System.EventHandler(this.mnuZest_NalZob11_Click);
      // 
      // mnuZest_NalZob12
      // 
      this.mnuZest_NalZob12.Name="mnuZest_NalZob12";
      this.mnuZest_NalZob12.Size=new System.Drawing.Size(499,22);
      this.mnuZest_NalZob12.Text="4.12. Zestawienie różnic kurosowych na dzień bilansowy";
      this.mnuZest_NalZob12.Click+=new System.EventHandler(this.mnuZest_NalZob12_Click);
      // 
      // mnuZest_NalZob13
      // 
      this.mnuZest_NalZob13.Name="mnuZest_NalZob13";
      this.mnuZest_NalZob13.Size=new System.Drawing.Size(499,22);
      this.mnuZest_NalZob13.Text="4.13. Kwoty faktur wg sposobów zapłaty";
      this.mnuZest_NalZob13.Click+=new System.EventHandler(this.mnuZest_NalZob13_Click);
      // 
      // toolStripMenuItem46
      // 
      this.toolStripMenuItem46.Name="toolStripMenuItem46";
      this.toolStripMenuItem46.Size=new System.Drawing.Size(496,6);
      // 
      // mnuZest_NalZob14
      // 
      this.mnuZest_NalZob14.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuZest_NalZob14_1,
            this.mnuZest_NalZob14_2,
            this.mnuZest_NalZob14_3});
      this.mnuZest_NalZob14.Name="mnuZest_NalZob14";
      this.mnuZest_NalZob14.Size=new System.Drawing.Size(499,22);
      this.mnuZest_NalZob14.Text="4.14. Wezwania do potwierdzenia sald";
      this.mnuZest_NalZob14.Click+=new System.EventHandler(this.mnuZest_NalZob14_Click);
      // 
      // mnuZest_NalZob14_1
      // 
      this.mnuZest_NalZob14_1.Name="mnuZest_NalZob14_1";
      this.mnuZest_NalZob14_1.Size=new System.Drawing.Size(198,22);
      this.mnuZest_NalZob14_1.Text="Wezwanie w zł";
      this.mnuZest_NalZob14_1.Click+=new System.EventHandler(this.mnuZest_NalZob14_1_Click);
      // 
      // mnuZest_NalZob14_2
      // 
      this.mnuZest_NalZob14_2.Name="mnuZest_NalZob14_2";
      this.mnuZest_NalZob14_2.Size=new System.Drawing.Size(198,22);
      this.mnuZest_NalZob14_2.Text="Wezwanie w walucie";
      this.mnuZest_NalZob14_2.Click+=new System.EventHandler(this.mnuZest_NalZob14_2_Click);
      // 
      // mnuZest_NalZob14_3
      // 
      this.mnuZest_NalZob14_3.Name="mnuZest_NalZob14_3";
      this.mnuZest_NalZob14_3.Size=new System.Drawing.Size(198,22);
      this.mnuZest_NalZob14_3.Text="Zestawienie wezwań";
      this.mnuZest_NalZob14_3.Click+=new System.EventHandler(this.mnuZest_NalZob14_3_Click);
      // 
      // toolStripMenuItem48
      // 
      this.toolStripMenuItem48.Name="toolStripMenuItem48";
      this.toolStripMenuItem48.Size=new System.Drawing.Size(496,6);
      // 
      // mnuZest_NalZob15
      // 
      this.mnuZest_NalZob15.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuZest_NalZob15_2023,
            this.mnuZest_NalZob15_2022});
      this.mnuZest_NalZob15.Name="mnuZest_NalZob15";
      this.mnuZest_NalZob15.Size=new System.Drawing.Size(499,22);
      this.mnuZest_NalZob15.Text="4.15. Zapłaty w roku";
      // 
      // mnuZest_NalZob15_2023
      // 
      this.mnuZest_NalZob15_2023.Name="mnuZest_NalZob15_2023";
      this.mnuZest_NalZob15_2023.Size=new System.Drawing.Size(197,22);
      this.mnuZest_NalZob15_2023.Text="Wersja 2 (od 2023)";
      this.mnuZest_NalZob15_2023.Click+=new System.EventHandler(this.mnuZest_NalZob15_2023_Click);
      // 
      // mnuZest_NalZob15_2022
      // 
      this.mnuZest_NalZob15_2022.Name="mnuZest_NalZob15_2022";
      this.mnuZest_NalZob15_2022.Size=new System.Drawing.Size(197,22);
      this.mnuZest_NalZob15_2022.Text="Wersja 1 (do 2022)";
      this.mnuZest_NalZob15_2022.Click+=new System.EventHandler(this.mnuZest_NalZob15_2022_Click);
      // 
      // mnuZest_NalZob16
      // 
      this.mnuZest_NalZob16.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuZest_NalZob16_Wersja2,
            this.mnuZest_NalZob16_Wersja1});
      this.mnuZest_NalZob16.Name="mnuZest_NalZob16";
      this.mnuZest_NalZob16.Size=new System.Drawing.Size(499,22);
      this.mnuZest_NalZob16.Text="4.16. Zapłaty przeterminowane w roku";
      this.mnuZest_NalZob16.Click+=new System.EventHandler(this.mnuZest_NalZob16_Click);
      // 
      // mnuZest_NalZob16_Wersja2
      // 
      this.mnuZest_NalZob16_Wersja2.Name="mnuZest_NalZob16_Wersja2";
      this.mnuZest_NalZob16_Wersja2.Size=new System.Drawing.Size(197,22);
      this.mnuZest_NalZob16_Wersja2.Text="Wersja 2 (od 2023)";
      this.mnuZest_NalZob16_Wersja2.Click+=new System.EventHandler(this.mnuZest_NalZob16_Wersja2_Click);
      // 
      // mnuZest_NalZob16_Wersja1
      // 
      this.mnuZest_NalZob16_Wersja1.Name="mnuZest_NalZob16_Wersja1";
      this.mnuZest_NalZob16_Wersja1.Size=new System.Drawing.Size(197,22);
      this.mnuZest_NalZob16_Wersja1.Text="Wersja 1 (do 2022)";
      this.mnuZest_NalZob16_Wersja1.Click+=new System.EventHandler(this.mnuZest_NalZob16_Wersja1_Click);
      // 
      // mnuZest_NalZob17
      // 
      this.mnuZest_NalZob17.Name="mnuZest_NalZob17";
      this.mnuZest_NalZob17.Size=new System.Drawing.Size(499,22);
      this.mnuZest_NalZob17.Text="4.17. Faktury z terminem zapłaty w roku (lub wcześniejszym) ";
      this.mnuZest_NalZob17.Click+=new System.EventHandler(this.mnuZest_NalZob17_Click);
      // 
      // mnuZest_NalZob18
      // 
      this.mnuZest_NalZob18.Name="mnuZest_NalZob18";
      this.mnuZest_NalZob18.Size=new System.Drawing.Size(499,22);
      this.mnuZest_NalZob18.Text="4.18. Faktury z terminem zapłaty w roku następnym";
      this.mnuZest_NalZob18.Click+=new System.EventHandler(this.mnuZest_NalZob18_Click);
      // 
      // mnuZest_PozRoz
      // 
      this.mnuZest_PozRoz.Name="mnuZest_PozRoz";
      this.mnuZest_PozRoz.Size=new System.Drawing.Size(277,22);
      this.mnuZest_PozRoz.Text="5. Pozostałe rozrachunki";
      this.mnuZest_PozRoz.Click+=new System.EventHandler(this.mnuZest_PozRoz_Click);
      // 
      // mnuZest_Koszty
      // 
      this.mnuZest_Koszty.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuZest_Koszty1,
            this.toolStripMenuItem31,
            this.mnuZest_Koszty2,
            this.mnuZest_Koszty3,
            this.mnuZest_Koszty4});
      this.mnuZest_Koszty.Name="mnuZest_Koszty";
      this.mnuZest_Koszty.Size=new System.Drawing.Size(277,22);
      this.mnuZest_Koszty.Text="6. Koszty";
      // 
      // mnuZest_Koszty1
      // 
      this.mnuZest_Koszty1.Name="mnuZest_Koszty1";
      this.mnuZest_Koszty1.Size=new System.Drawing.Size(449,22);
      this.mnuZest_Koszty1.Text="6.1. Koszty rodzajowe";
      this.mnuZest_Koszty1.Click+=new System.EventHandler(this.mnuZest_Koszty1_Click);
      // 
      // toolStripMenuItem31
      // 
      this.toolStripMenuItem31.Name="toolStripMenuItem31";
      this.toolStripMenuItem31.Size=new System.Drawing.Size(446,6);
      // 
      // mnuZest_Koszty2
      // 
      this.mnuZest_Koszty2.Name="mnuZest_Koszty2";
      this.mnuZest_Koszty2.Size=new System.Drawing.Size(449,22);
      this.mnuZest_Koszty2.Text="6.2. Koszty w układzie kalkulacyjnym";
      this.mnuZest_Koszty2.Click+=new System.EventHandler(this.mnuZest_Koszty2_Click);
      // 
      // mnuZest_Koszty3
      // 
      this.mnuZest_Koszty3.Name="mnuZest_Koszty3";
      this.mnuZest_Koszty3.Size=new System.Drawing.Size(449,22);
      this.mnuZest_Koszty3.Text="6.3. Krąg kosztów 4 i 5";
      this.mnuZest_Koszty3.Click+=new System.EventHandler(this.mnuZest_Koszty3_Click);
      // 
      // mnuZest_Koszty4
      // 
      this.mnuZest_Koszty4.Name="mnuZest_Koszty4";
      this.mnuZest_Koszty4.Size=new System.Drawing.Size(449,22);
      this.mnuZest_Koszty4.Text="6.4. Raport niezgodności z ksiegowania kosztów zespołu 4 i 5";
      this.mnuZest_Koszty4.Click+=new System.EventHandler(this.mnuZest_Koszty4_Click);
      // 
      // mnuZest_Dzienik
      // 
      this.mnuZest_Dzienik.Name="mnuZest_Dzienik";
      this.mnuZest_Dzienik.Size=new System.Drawing.Size(277,22);
      this.mnuZest_Dzienik.Text="7. Dziennik dokumentów";
      this.mnuZest_Dzienik.Click+=new System.EventHandler(this.mnuZest_Dziennik_Click);
      // 
      // bilansOtwarciaToolStripMenuItem
      // 
      this.bilansOtwarciaToolStripMenuItem.Name="bilansOtwarciaToolStripMenuItem";
      this.bilansOtwarciaToolStripMenuItem.Size=new System.Drawing.Size(277,22);
      this.bilansOtwarciaToolStripMenuItem.Text="8. Bilans otwarcia";
      this.bilansOtwarciaToolStripMenuItem.Click+=new System.EventHandler(this.mnuZest_BO_Click);
      // 
      // mnuZest_Inne
      // 
      this.mnuZest_Inne.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuZest_Inne_PlanKont});
      this.mnuZest_Inne.Name="mnuZest_Inne";
      this.mnuZest_Inne.Size=new System.Drawing.Size(277,22);
      this.mnuZest_Inne.Text="I. Inne";
      // 
      // mnuZest_Inne_PlanKont
      // 
      this.mnuZest_Inne_PlanKont.Name="mnuZest_Inne_PlanKont";
      this.mnuZest_Inne_PlanKont.Size=new System.Drawing.Size(157,22);
      this.mnuZest_Inne_PlanKont.Text="I.1. Plan kont";
      this.mnuZest_Inne_PlanKont.Click+=new System.EventHandler(this.mnuZest_Inne_PlanKont_Click);
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Name="toolStripMenuItem2";
      this.toolStripMenuItem2.Size=new System.Drawing.Size(274,6);
      // 
      // mnuZestawienia_Definiowalne
      // 
      this.mnuZestawienia_Definiowalne.Name="mnuZestawienia_Definiowalne";
      this.mnuZestawienia_Definiowalne.Size=new System.Drawing.Size(277,22);
      this.mnuZestawienia_Definiowalne.Text="Zestawienia definiowalne";
      this.mnuZestawienia_Definiowalne.Click+=new System.EventHandler(this.mnuZestawienia_Definiowalne_Click);
      // 
      // mnuSpr
      // 
      this.mnuSpr.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSpr_Podst,
            this.mnuSpr_W,
            this.mnuSpr_Contr,
            this.toolStripMenuItem24,
            this.mnuSpr_Vat7,
            this.mnuSpr_JPKVat,
            this.toolStripMenuItem25,
            this.mnuSpr_JPK_V7,
            this.toolStripMenuItem29,
            this.mnuSpr_VatUE,
            this.mnuSpr_VIUDO,
            this.toolStripMenuItem36,
            this.mnuSpr_Pod,
            this.toolStripMenuItem49,
            this.mnuSpr_JPK_KR,
            this.mnuSpr_JPK_WB});
      this.mnuSpr.Name="mnuSpr";
      this.mnuSpr.Size=new System.Drawing.Size(104,34);
      this.mnuSpr.Text="&Sprawozdania";
      // 
      // mnuSpr_Podst
      // 
      this.mnuSpr_Podst.Name="mnuSpr_Podst";
      this.mnuSpr_Podst.Size=new System.Drawing.Size(263,22);
      this.mnuSpr_Podst.Text="Sprawozdania  finansowe";
      this.mnuSpr_Podst.Click+=new System.EventHandler(this.mnuSpr_Podst_Click);
      // 
      // mnuSpr_W
      // 
      this.mnuSpr_W.Name="mnuSpr_W";
      this.mnuSpr_W.Size=new System.Drawing.Size(263,22);
      this.mnuSpr_W.Text="Sprawozdania wielokolumnowe";
      this.mnuSpr_W.Click+=new System.EventHandler(this.mnuSpr_W_Click);
      // 
      // mnuSpr_Contr
      // 
      this.mnuSpr_Contr.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSpr_ContrA,
            this.mnuSpr_ContrP,
            this.mnuSpr_ContrW});
      this.mnuSpr_Contr.Name="mnuSpr_Contr";
      this.mnuSpr_Contr.Size=new System.Drawing.Size(263,22);
      this.mnuSpr_Contr.Text="Controlling";
      // 
      // mnuSpr_ContrA
      // 
      this.mnuSpr_ContrA.Name="mnuSpr_ContrA";
      this.mnuSpr_ContrA.Size=new System.Drawing.Size(291,22);
      this.mnuSpr_ContrA.Text="Konstrukcja i algorytmy wykonania";
      this.mnuSpr_ContrA.Click+=new System.EventHandler(this.mnuSpr_ContrA_Click);
      // 
      // mnuSpr_ContrP
      // 
      this.mnuSpr_ContrP.Name="mnuSpr_ContrP";
      this.mnuSpr_ContrP.Size=new System.Drawing.Size(291,22);
      this.mnuSpr_ContrP.Text="Plan";
      this.mnuSpr_ContrP.Click+=new System.EventHandler(this.mnuSpr_ContrP_Click);
      // 
      // mnuSpr_ContrW
      // 
      this.mnuSpr_ContrW.Name="mnuSpr_ContrW";
      this.mnuSpr_ContrW.Size=new System.Drawing.Size(291,22);
      this.mnuSpr_ContrW.Text="Wykonanie";
      this.mnuSpr_ContrW.Click+=new System.EventHandler(this.mnuSpr_ContrW_Click);
      // 
      // toolStripMenuItem24
      // 
      this.toolStripMenuItem24.Name="toolStripMenuItem24";
      this.toolStripMenuItem24.Size=new System.Drawing.Size(260,6);
      // 
      // mnuSpr_Vat7
      // 
      this.mnuSpr_Vat7.Name="mnuSpr_Vat7";
      this.mnuSpr_Vat7.Size=new System.Drawing.Size(263,22);
      this.mnuSpr_Vat7.Text="VAT-7";
      this.mnuSpr_Vat7.Click+=new System.EventHandler(this.mnuSpr_Vat7_Click);
      // 
      // mnuSpr_JPKVat
      // 
      this.mnuSpr_JPKVat.Name="mnuSpr_JPKVat";
      this.mnuSpr_JPKVat.Size=new System.Drawing.Size(263,22);
      this.mnuSpr_JPKVat.Text="JPK-VAT";
      this.mnuSpr_JPKVat.Click+=new System.EventHandler(this.mnuSpr_JPKVat_Click);
      // 
      // toolStripMenuItem25
      // 
      this.toolStripMenuItem25.Name="toolStripMenuItem25";
      this.toolStripMenuItem25.Size=new System.Drawing.Size(260,6);
      // 
      // mnuSpr_JPK_V7
      // 
      this.mnuSpr_JPK_V7.Name="mnuSpr_JPK_V7";
      this.mnuSpr_JPK_V7.Size=new System.Drawing.Size(263,22);
      this.mnuSpr_JPK_V7.Text="JPK-V7";
      this.mnuSpr_JPK_V7.Click+=new System.EventHandler(this.mnuSpr_JPK_V7_Click);
      // 
      // toolStripMenuItem29
      // 
      this.toolStripMenuItem29.Name="toolStripMenuItem29";
      this.toolStripMenuItem29.Size=new System.Drawing.Size(260,6);
      // 
      // mnuSpr_VatUE
      // 
      this.mnuSpr_VatUE.Name="mnuSpr_VatUE";
      this.mnuSpr_VatUE.Size=new System.Drawing.Size(263,22);
      this.mnuSpr_VatUE.Text="VAT-UE";
      this.mnuSpr_VatUE.Click+=new System.EventHandler(this.mnuSpr_VatUE_Click);
      // 
      // mnuSpr_VIUDO
      // 
      this.mnuSpr_VIUDO.Name="mnuSpr_VIUDO";
      this.mnuSpr_VIUDO.Size=new System.Drawing.Size(263,22);
      this.mnuSpr_VIUDO.Text="VIU-DO (OSS)";
      this.mnuSpr_VIUDO.Click+=new System.EventHandler(this.mnuSpr_VIUDO_Click);
      // 
      // toolStripMenuItem36
      // 
      this.toolStripMenuItem36.Name="toolStripMenuItem36";
      this.toolStripMenuItem36.Size=new System.Drawing.Size(260,6);
      // 
      // mnuSpr_Pod
      // 
      this.mnuSpr_Pod.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSpr_WynFin,
            this.mnuSpr_Wspolnicy});
      this.mnuSpr_Pod.Name="mnuSpr_Pod";
      this.mnuSpr_Pod.Size=new System.Drawing.Size(263,22);
      this.mnuSpr_Pod.Text="Podatek dochodowy";
      // 
      // mnuSpr_WynFin
      // 
      this.mnuSpr_WynFin.Name="mnuSpr_WynFin";
      this.mnuSpr_WynFin.Size=new System.Drawing.Size(239,22);
      this.mnuSpr_WynFin.Text="Wynik finansowy jednostki";
      this.mnuSpr_WynFin.Click+=new System.EventHandler(this.mnuSpr_WynFin_Click);
      // 
      // mnuSpr_Wspolnicy
      // 
      this.mnuSpr_Wspolnicy.Name="mnuSpr_Wspolnicy";
      this.mnuSpr_Wspolnicy.Size=new System.Drawing.Size(239,22);
      this.mnuSpr_Wspolnicy.Text="Wspólnicy";
      this.mnuSpr_Wspolnicy.Click+=new System.EventHandler(this.mnuSpr_Wspolnicy_Click);
      // 
      // toolStripMenuItem49
      // 
      this.toolStripMenuItem49.Name="toolStripMenuItem49";
      this.toolStripMenuItem49.Size=new System.Drawing.Size(260,6);
      // 
      // mnuSpr_JPK_KR
      // 
      this.mnuSpr_JPK_KR.Name="mnuSpr_JPK_KR";
      this.mnuSpr_JPK_KR.Size=new System.Drawing.Size(263,22);
      this.mnuSpr_JPK_KR.Text="JPK-KR";
      this.mnuSpr_JPK_KR.Click+=new System.EventHandler(this.mnuSpr_JPK_KR_Click);
      // 
      // mnuSpr_JPK_WB
      // 
      this.mnuSpr_JPK_WB.Name="mnuSpr_JPK_WB";
      this.mnuSpr_JPK_WB.Size=new System.Drawing.Size(263,22);
      this.mnuSpr_JPK_WB.Text="JPK-WB";
      this.mnuSpr_JPK_WB.Click+=new System.EventHandler(this.mnuSpr_JPK_WB_Click);
      // 
      // mnuTrans
      // 
      this.mnuTrans.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTrans_P88Obrot,
            this.mnuTrans_P88ObrotXML,
            this.toolStripMenuItem17,
            this.mnuTrans_Dekrety,
            this.mnuTrans_DekretyPodst,
            this.toolStripMenuItem16,
            this.mnuTrans_WB,
            this.mnuTrans_CzCollect,
            this.toolStripMenuItem23,
            this.mnuTrans_RozPlac,
            this.mnuTrans_SklPlac,
            this.toolStripMenuItem26,
            this.mnuTrans_STW,
            this.toolStripMenuItem27,
            this.mnuTrans_Kasa,
            this.mnuTrans_KasaBank,
            this.mnuTrans_KasaBankXML,
            this.toolStripMenuItem40,
            this.mnuTrans_Cz});
      this.mnuTrans.Name="mnuTrans";
      this.mnuTrans.Size=new System.Drawing.Size(85,34);
      this.mnuTrans.Text="&Transmisje";
      // 
      // mnuTrans_P88Obrot
      // 
      this.mnuTrans_P88Obrot.Name="mnuTrans_P88Obrot";
      this.mnuTrans_P88Obrot.Size=new System.Drawing.Size(476,22);
      this.mnuTrans_P88Obrot.Text="Import z RENRONEX-Obrót";
      this.mnuTrans_P88Obrot.Click+=new System.EventHandler(this.mnuTrans_P88Obrot_Click);
      // 
      // mnuTrans_P88ObrotXML
      // 
      this.mnuTrans_P88ObrotXML.Name="mnuTrans_P88ObrotXML";
      this.mnuTrans_P88ObrotXML.Size=new System.Drawing.Size(476,22);
      this.mnuTrans_P88ObrotXML.Text="Import w formacie RENRONEX-Obrót XML";
      this.mnuTrans_P88ObrotXML.Click+=new System.EventHandler(this.mnuTrans_P88ObrotXML_Click);
      // 
      // toolStripMenuItem17
      // 
      this.toolStripMenuItem17.Name="toolStripMenuItem17";
      this.toolStripMenuItem17.Size=new System.Drawing.Size(473,6);
      // 
      // mnuTrans_Dekrety
      // 
      this.mnuTrans_Dekrety.Name="mnuTrans_Dekrety";
      this.mnuTrans_Dekrety.Size=new System.Drawing.Size(476,22);
      this.mnuTrans_Dekrety.Text="Import w formacie SYRORIX FakDekrety XML (faktury, dokumenty)";
      this.mnuTrans_Dekrety.Click+=new System.EventHandler(this.mnuTrans_DekretyFak_Click);
      // 
      // mnuTrans_DekretyPodst
      // 
      this.mnuTrans_DekretyPodst.Name="mnuTrans_DekretyPodst";
      this.mnuTrans_DekretyPodst.Size=new System.Drawing.Size(476,22);
      this.mnuTrans_DekretyPodst.Text="Import w formacie SYRORIX-Dekrety XML";
      this.mnuTrans_DekretyPodst.Click+=new System.EventHandler(this.mnuTrans_DekretyPodst_Click);
      // 
      // toolStripMenuItem16
      // 
      this.toolStripMenuItem16.Name="toolStripMenuItem16";
      this.toolStripMenuItem16.Size=new System.Drawing.Size(473,6);
      // 
      // mnuTrans_WB
      // 
      this.mnuTrans_WB.Name="mnuTrans_WB";
      this.mnuTrans_WB.Size=new System.Drawing.Size(476,22);
      this.mnuTrans_WB.Text="Import wyciągów bankowych";
      this.mnuTrans_WB.Click+=new System.EventHandler(this.mnuTrans_WB_Click);
      // 
      // mnuTrans_CzCollect
      // 
      this.mnuTrans_CzCollect.Name="mnuTrans_CzCollect";
      this.mnuTrans_CzCollect.Size=new System.Drawing.Size(476,22);
      this.mnuTrans_CzCollect.Text="Czynsze wg PEKAO COLLECT";
      this.mnuTrans_CzCollect.Click+=new System.EventHandler(this.mnuTrans_CzCollect_Click);
      // 
      // toolStripMenuItem23
      // 
      this.toolStripMenuItem23.Name="toolStripMenuItem23";
      this.toolStripMenuItem23.Size=new System.Drawing.Size(473,6);
      // 
      // mnuTrans_RozPlac
      // 
      this.mnuTrans_RozPlac.Name="mnuTrans_RozPlac";
      this.mnuTrans_RozPlac.Size=new System.Drawing.Size(476,22);
      this.mnuTrans_RozPlac.Text="Import z RENRONEX-KaPla - rozdzielnik płac";
      this.mnuTrans_RozPlac.Click+=new System.EventHandler(this.mnuTrans_RozPlac_Click);
      // 
      // mnuTrans_SklPlac
      // 
      this.mnuTrans_SklPlac.Name="mnuTrans_SklPlac";
      this.mnuTrans_SklPlac.Size=new System.Drawing.Size(476,22);
      this.mnuTrans_SklPlac.Text="Import z RENRONEX-KaPla - składniki płac";
      this.mnuTrans_SklPlac.Click+=new System.EventHandler(this.mnuTrans_SklPlac_Click);
      // 
      // toolStripMenuItem26
      // 
      this.toolStripMenuItem26.Name="toolStripMenuItem26";
      this.toolStripMenuItem26.Size=new System.Drawing.Size(473,6);
      // 
      // mnuTrans_STW
      // 
      this.mnuTrans_STW.Name="mnuTrans_STW";
      this.mnuTrans_STW.Size=new System.Drawing.Size(476,22);
      this.mnuTrans_STW.Text="Import z RENRONEX-STW";
      this.mnuTrans_STW.Click+=new System.EventHandler(this.mnuTrans_STW_Click);
      // 
      // toolStripMenuItem27
      // 
      this.toolStripMenuItem27.Name="toolStripMenuItem27";
      this.toolStripMenuItem27.Size=new System.Drawing.Size(473,6);
      // 
      // mnuTrans_Kasa
      // 
      this.mnuTrans_Kasa.Name="mnuTrans_Kasa";
      this.mnuTrans_Kasa.Size=new System.Drawing.Size(476,22);
      this.mnuTrans_Kasa.Text="Import z RENRONEX-Kasa";
      this.mnuTrans_Kasa.Click+=new System.EventHandler(this.mnuTrans_Kasa_Click);
      // 
      // mnuTrans_KasaBank
      // 
      this.mnuTrans_KasaBank.Name="mnuTrans_KasaBank";
      this.mnuTrans_KasaBank.Size=new System.Drawing.Size(476,22);
      this.mnuTrans_KasaBank.Text="Import z modułu KASA-BANK";
      this.mnuTrans_KasaBank.Click+=new System.EventHandler(this.mnuTrans_KasaBank_Click);
      // 
      // mnuTrans_KasaBankXML
      // 
      this.mnuTrans_KasaBankXML.Name="mnuTrans_KasaBankXML";
      this.mnuTrans_KasaBankXML.Size=new System.Drawing.Size(476,22);
      this.mnuTrans_KasaBankXML.Text="Import w formacie RENRONEX-KASA-Bank";
      this.mnuTrans_KasaBankXML.Click+=new System.EventHandler(this.mnuTrans_KasaBankXML_Click);
      // 
      // toolStripMenuItem40
      // 
      this.toolStripMenuItem40.Name="toolStripMenuItem40";
      this.toolStripMenuItem40.Size=new System.Drawing.Size(473,6);
      // 
      // mnuTrans_Cz
      // 
      this.mnuTrans_Cz.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTrans_Cz1,
            this.mnuTrans_Cz2});
      this.mnuTrans_Cz.Name="mnuTrans_Cz";
      this.mnuTrans_Cz.Size=new System.Drawing.Size(476,22);
      this.mnuTrans_Cz.Text="Import z RENRONEX-Czynsze";
      // 
      // mnuTrans_Cz1
      // 
      this.mnuTrans_Cz1.Name="mnuTrans_Cz1";
      this.mnuTrans_Cz1.Size=new System.Drawing.Size(345,22);
      this.mnuTrans_Cz1.Text="Transmisja";
      this.mnuTrans_Cz1.Click+=new System.EventHandler(this.mnuTrans_Cz1_Click);
      // 
      // mnuTrans_Cz2
      // 
      this.mnuTrans_Cz2.Name="mnuTrans_Cz2";
      this.mnuTrans_Cz2.Size=new System.Drawing.Size(345,22);
      this.mnuTrans_Cz2.Text="Wykaz pozycji, które nie poszły w transmisji";
      this.mnuTrans_Cz2.Click+=new System.EventHandler(this.mnuTrans_Cz2_Click);
      // 
      // mnuBudzet
      // 
      this.mnuBudzet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBudzet_Plan,
            this.toolStripMenuItem32,
            this.mnuBudzet_Zest,
            this.mnuBudzet_Spr,
            this.toolStripMenuItem33,
            this.mnuBudzet_Vat,
            this.toolStripMenuItem34,
            this.mnuBudzet_Zad});
      this.mnuBudzet.Name="mnuBudzet";
      this.mnuBudzet.Size=new System.Drawing.Size(62,34);
      this.mnuBudzet.Text="&Budżet";
      // 
      // mnuBudzet_Plan
      // 
      this.mnuBudzet_Plan.Name="mnuBudzet_Plan";
      this.mnuBudzet_Plan.Size=new System.Drawing.Size(288,22);
      this.mnuBudzet_Plan.Text="Plan";
      this.mnuBudzet_Plan.Click+=new System.EventHandler(this.mnuBudzet_Plan_Click);
      // 
      // toolStripMenuItem32
      // 
      this.toolStripMenuItem32.Name="toolStripMenuItem32";
      this.toolStripMenuItem32.Size=new System.Drawing.Size(285,6);
      // 
      // mnuBudzet_Zest
      // 
      this.mnuBudzet_Zest.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBudzet_Zest1,
            this.mnuBudzet_Zest2,
            this.mnuBudzet_Zest3,
            this.mnuBudzet_Zest4});
      this.mnuBudzet_Zest.Name="mnuBudzet_Zest";
      this.mnuBudzet_Zest.Size=new System.Drawing.Size(288,22);
      this.mnuBudzet_Zest.Text="Zestawienia";
      // 
      // mnuBudzet_Zest1
      // 
      this.mnuBudzet_Zest1.Name="mnuBudzet_Zest1";
      this.mnuBudzet_Zest1.Size=new System.Drawing.Size(251,22);
      this.mnuBudzet_Zest1.Text="Karta dochodów";
      this.mnuBudzet_Zest1.Click+=new System.EventHandler(this.mnuBudzet_Zest1_Click);
      // 
      // mnuBudzet_Zest2
      // 
      this.mnuBudzet_Zest2.Name="mnuBudzet_Zest2";
      this.mnuBudzet_Zest2.Size=new System.Drawing.Size(251,22);
      this.mnuBudzet_Zest2.Text="Karta wydatków";
      this.mnuBudzet_Zest2.Click+=new System.EventHandler(this.mnuBudzet_Zest2_Click);
      // 
      // mnuBudzet_Zest3
      // 
      this.mnuBudzet_Zest3.Name="mnuBudzet_Zest3";
      this.mnuBudzet_Zest3.Size=new System.Drawing.Size(251,22);
      this.mnuBudzet_Zest3.Text="Wykonanie planu dochodów";
      this.mnuBudzet_Zest3.Click+=new System.EventHandler(this.mnuBudzet_Zest3_Click);
      // 
      // mnuBudzet_Zest4
      // 
      this.mnuBudzet_Zest4.Name="mnuBudzet_Zest4";
      this.mnuBudzet_Zest4.Size=new System.Drawing.Size(251,22);
      this.mnuBudzet_Zest4.Text="Wykonanie planu wydatków";
      this.mnuBudzet_Zest4.Click+=new System.EventHandler(this.mnuBudzet_Zest4_Click);
      // 
      // mnuBudzet_Spr
      // 
      this.mnuBudzet_Spr.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBudzet_Spr1,
            this.mnuBudzet_Spr2,
            this.toolStripMenuItem35,
            this.mnuBudzet_Spr3});
      this.mnuBudzet_Spr.Name="mnuBudzet_Spr";
      this.mnuBudzet_Spr.Size=new System.Drawing.Size(288,22);
      this.mnuBudzet_Spr.Text="Sprawozdania";
      // 
      // mnuBudzet_Spr1
      // 
      this.mnuBudzet_Spr1.Name="mnuBudzet_Spr1";
      this.mnuBudzet_Spr1.Size=new System.Drawing.Size(532,22);
      this.mnuBudzet_Spr1.Text="Rb-27S Sprawozdanie z wykonania planu dochodów budżetowych";
      this.mnuBudzet_Spr1.Click+=new System.EventHandler(this.mnuBudzet_Spr1_Click);
      // 
      // mnuBudzet_Spr2
      // 
      this.mnuBudzet_Spr2.Name="mnuBudzet_Spr2";
      this.mnuBudzet_Spr2.Size=new System.Drawing.Size(532,22);
      this.mnuBudzet_Spr2.Text="Rb-27ZZ Sprawozdanie z wykonania planu dochodów...";
      this.mnuBudzet_Spr2.Click+=new System.EventHandler(this.mnuBudzet_Spr2_Click);
      // 
      // toolStripMenuItem35
      // 
      this.toolStripMenuItem35.Name="toolStripMenuItem35";
      this.toolStripMenuItem35.Size=new System.Drawing.Size(529,6);
      // 
      // mnuBudzet_Spr3
      // 
      this.mnuBudzet_Spr3.Name="mnuBudzet_Spr3";
      this.mnuBudzet_Spr3.Size=new System.Drawing.Size(532,22);
      this.mnuBudzet_Spr3.Text="Rb-28S (Rb-50) Sprawozdanie z wykonania planu wydatków budżetowych";
      this.mnuBudzet_Spr3.Click+=new System.EventHandler(this.mnuBudzet_Spr3_Click);
      // 
      // toolStripMenuItem33
      // 
      this.toolStripMenuItem33.Name="toolStripMenuItem33";
      this.toolStripMenuItem33.Size=new System.Drawing.Size(285,6);
      // 
      // mnuBudzet_Vat
      // 
      this.mnuBudzet_Vat.Name="mnuBudzet_Vat";
      this.mnuBudzet_Vat.Size=new System.Drawing.Size(288,22);
      this.mnuBudzet_Vat.Text="Rozksięgowanie VAT wg wydatków";
      this.mnuBudzet_Vat.Click+=new System.EventHandler(this.mnuBudzet_Rozks_Click);
      // 
      // toolStripMenuItem34
      // 
      this.toolStripMenuItem34.Name="toolStripMenuItem34";
      this.toolStripMenuItem34.Size=new System.Drawing.Size(285,6);
      // 
      // mnuBudzet_Zad
      // 
      this.mnuBudzet_Zad.Name="mnuBudzet_Zad";
      this.mnuBudzet_Zad.Size=new System.Drawing.Size(288,22);
      this.mnuBudzet_Zad.Text="Wykaz zadań budżetowych";
      this.mnuBudzet_Zad.Click+=new System.EventHandler(this.mnuBudzet_Zad_Click);
      // 
      // mnuAdministracja
      // 
      this.mnuAdministracja.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdministracja_Slowniki,
            this.mnuAdministracja_Inne,
            this.toolStripMenuItem5,
            this.mnuAdministracja_ZarzadzanieDostepem,
            this.mnuAdministracja_AlokacjaLicencji,
            this.toolStripMenuItem15,
            this.mnuAdministracja_RejestracjaWtyczek});
      this.mnuAdministracja.Name="mnuAdministracja";
      this.mnuAdministracja.Size=new System.Drawing.Size(101,34);
      this.mnuAdministracja.Text="Administracja";
      // 
      // mnuAdministracja_Slowniki
      // 
      this.mnuAdministracja_Slowniki.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSlowniki_Jednostki,
            this.mnuSlowniki_LataObrotowe,
            this.mnuSlowniki_OkresySpraw,
            this.toolStripMenuItem3,
            this.mnuSlowniki_TypyKlientow,
            this.toolStripMenuItem4,
            this.mnuSlowniki_Urzedy,
            this.toolStripMenuItem8,
            this.mnuSlowniki_BankiWlasne,
            this.mnuSlowniki_SposobyZaplat,
            this.mnuSlowniki_Waluty,
            this.mnuSlowniki_TabeleOdsetek,
            this.mnuSlowniki_DniSwiateczne,
            this.toolStripMenuItem6,
            this.mnuSlowniki_StawkiVAT,
            this.mnuSlowniki_GrupyVAT,
            this.mnuSlowniki_RejestryVAT,
            this.wykazRejestrówVATToolStripMenuItem,
            this.toolStripMenuItem7,
            this.mnuSlowniki_TypyDowKs,
            this.mnuSlownki_Zesp,
            this.mnuSlownki_Rozrachunki,
            this.toolStripMenuItem9,
            this.mnuSlowniki_Jm,
            this.mnuSlowniki_Jn,
            this.mnuSlowniki_GJn,
            this.mnuSlowniki_OE,
            this.toolStripMenuItem10,
            this.mnuSlowniki_EwPozab,
            this.mnuSlowniki_TypyRM,
            this.toolStripMenuItem13,
            this.mnuSlowniki_WW,
            this.toolStripMenuItem39,
            this.mnuSlowniki_KB});
      this.mnuAdministracja_Slowniki.Name="mnuAdministracja_Slowniki";
      this.mnuAdministracja_Slowniki.Size=new System.Drawing.Size(216,22);
      this.mnuAdministracja_Slowniki.Text="Słowniki";
      // 
      // mnuSlowniki_Jednostki
      // 
      this.mnuSlowniki_Jednostki.Name="mnuSlowniki_Jednostki";
      this.mnuSlowniki_Jednostki.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_Jednostki.Text=" 1. Jednostki";
      this.mnuSlowniki_Jednostki.Click+=new System.EventHandler(this.mnuSlowniki_Jednostki_Click);
      // 
      // mnuSlowniki_LataObrotowe
      // 
      this.mnuSlowniki_LataObrotowe.Name="mnuSlowniki_LataObrotowe";
      this.mnuSlowniki_LataObrotowe.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_LataObrotowe.Text=" 2. Lata obrotowe";
      this.mnuSlowniki_LataObrotowe.Click+=new System.EventHandler(this.mnuSlowniki_LataObrotowe_Click);
      // 
      // mnuSlowniki_OkresySpraw
      // 
      this.mnuSlowniki_OkresySpraw.Name="mnuSlowniki_OkresySpraw";
      this.mnuSlowniki_OkresySpraw.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_OkresySpraw.Text=" 3. Okresy sprawozdawcze";
      this.mnuSlowniki_OkresySpraw.Click+=new System.EventHandler(this.mnuSlowniki_OkresySpraw_Click);
      // 
      // toolStripMenuItem3
      // 
      this.toolStripMenuItem3.Name="toolStripMenuItem3";
      this.toolStripMenuItem3.Size=new System.Drawing.Size(335,6);
      // 
      // mnuSlowniki_TypyKlientow
      // 
      this.mnuSlowniki_TypyKlientow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSlowniki_Kraje,
            this.mnuSlowniki_TypyKlentow,
            this.mnuSlowniki_Regiony,
            this.mnuSlowniki_StatusyKlientow,
            this.mnuSlowniki_FormyPrawne,
            this.mnuSlowniki_SegmentyRynku,
            this.mnuSlowniki_Wojew});
      this.mnuSlowniki_TypyKlientow.Name="mnuSlowniki_TypyKlientow";
      this.mnuSlowniki_TypyKlientow.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_TypyKlientow.Text=" 4. Kontrahenci";
      // 
      // mnuSlowniki_Kraje
      // 
      this.mnuSlowniki_Kraje.Name="mnuSlowniki_Kraje";
      this.mnuSlowniki_Kraje.Size=new System.Drawing.Size(207,22);
      this.mnuSlowniki_Kraje.Text="4.1. Kraje";
      this.mnuSlowniki_Kraje.Click+=new System.EventHandler(this.mnuSlowniki_Kraje_Click);
      // 
      // mnuSlowniki_TypyKlentow
      // 
      this.mnuSlowniki_TypyKlentow.Name="mnuSlowniki_TypyKlentow";
      this.mnuSlowniki_TypyKlentow.Size=new System.Drawing.Size(207,22);
      this.mnuSlowniki_TypyKlentow.Text="4.2. Typy klientów";
      this.mnuSlowniki_TypyKlentow.Click+=new System.EventHandler(this.mnuSlowniki_TypyKlentow_Click);
      // 
      // mnuSlowniki_Regiony
      // 
      this.mnuSlowniki_Regiony.Name="mnuSlowniki_Regiony";
      this.mnuSlowniki_Regiony.Size=new System.Drawing.Size(207,22);
      this.mnuSlowniki_Regiony.Text="4.3. Regiony";
      this.mnuSlowniki_Regiony.Click+=new System.EventHandler(this.mnuSlowniki_Regiony_Click);
      // 
      // mnuSlowniki_StatusyKlientow
      // 
      this.mnuSlowniki_StatusyKlientow.Name="mnuSlowniki_StatusyKlientow";
      this.mnuSlowniki_StatusyKlientow.Size=new System.Drawing.Size(207,22);
      this.mnuSlowniki_StatusyKlientow.Text="4.4. Statusy klientów";
      this.mnuSlowniki_StatusyKlientow.Click+=new System.EventHandler(this.mnuSlowniki_StatusyKlientow_Click);
      // 
      // mnuSlowniki_FormyPrawne
      // 
      this.mnuSlowniki_FormyPrawne.Name="mnuSlowniki_FormyPrawne";
      this.mnuSlowniki_FormyPrawne.Size=new System.Drawing.Size(207,22);
      this.mnuSlowniki_FormyPrawne.Text="4.5. Formy prawne";
      this.mnuSlowniki_FormyPrawne.Click+=new System.EventHandler(this.mnuSlowniki_FormyPrawne_Click);
      // 
      // mnuSlowniki_SegmentyRynku
      // 
      this.mnuSlowniki_SegmentyRynku.Name="mnuSlowniki_SegmentyRynku";
      this.mnuSlowniki_SegmentyRynku.Size=new System.Drawing.Size(207,22);
      this.mnuSlowniki_SegmentyRynku.Text="4.6. Segmenty rynku";
      this.mnuSlowniki_SegmentyRynku.Click+=new System.EventHandler(this.mnuSlowniki_SegmentyRynku_Click);
      // 
      // mnuSlowniki_Wojew
      // 
      this.mnuSlowniki_Wojew.Name="mnuSlowniki_Wojew";
      this.mnuSlowniki_Wojew.Size=new System.Drawing.Size(207,22);
      this.mnuSlowniki_Wojew.Text="4.7. Województwa";
      this.mnuSlowniki_Wojew.Click+=new System.EventHandler(this.mnuSlowniki_Wojew_Click);
      // 
      // toolStripMenuItem4
      // 
      this.toolStripMenuItem4.Name="toolStripMenuItem4";
      this.toolStripMenuItem4.Size=new System.Drawing.Size(335,6);
      // 
      // mnuSlowniki_Urzedy
      // 
      this.mnuSlowniki_Urzedy.Name="mnuSlowniki_Urzedy";
      this.mnuSlowniki_Urzedy.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_Urzedy.Text=" 5. Urzędy i instytucje";
      this.mnuSlowniki_Urzedy.Click+=new System.EventHandler(this.mnuSlowniki_Urzedy_Click);
      // 
      // toolStripMenuItem8
      // 
      this.toolStripMenuItem8.Name="toolStripMenuItem8";
      this.toolStripMenuItem8.Size=new System.Drawing.Size(335,6);
      // 
      // mnuSlowniki_BankiWlasne
      // 
      this.mnuSlowniki_BankiWlasne.Name="mnuSlowniki_BankiWlasne";
      this.mnuSlowniki_BankiWlasne.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_BankiWlasne.Text=" 6. Banki własne";
      this.mnuSlowniki_BankiWlasne.Click+=new System.EventHandler(this.mnuSlowniki_BankiWlasne_Click);
      // 
      // mnuSlowniki_SposobyZaplat
      // 
      this.mnuSlowniki_SposobyZaplat.Name="mnuSlowniki_SposobyZaplat";
      this.mnuSlowniki_SposobyZaplat.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_SposobyZaplat.Text=" 7. Sposoby zapłat";
      this.mnuSlowniki_SposobyZaplat.Click+=new System.EventHandler(this.mnuSlowniki_SposobyZaplat_Click);
      // 
      // mnuSlowniki_Waluty
      // 
      this.mnuSlowniki_Waluty.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSlowniki_Waluty_Kursy,
            this.mnuSlowniki_Waluty_Definicje});
      this.mnuSlowniki_Waluty.Name="mnuSlowniki_Waluty";
      this.mnuSlowniki_Waluty.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_Waluty.Text=" 8. Waluty";
      // 
      // mnuSlowniki_Waluty_Kursy
      // 
      this.mnuSlowniki_Waluty_Kursy.Name="mnuSlowniki_Waluty_Kursy";
      this.mnuSlowniki_Waluty_Kursy.Size=new System.Drawing.Size(155,22);
      this.mnuSlowniki_Waluty_Kursy.Text="8.1. Kursy";
      this.mnuSlowniki_Waluty_Kursy.Click+=new System.EventHandler(this.mnuSlowniki_Waluty_Kursy_Click);
      // 
      // mnuSlowniki_Waluty_Definicje
      // 
      this.mnuSlowniki_Waluty_Definicje.Name="mnuSlowniki_Waluty_Definicje";
      this.mnuSlowniki_Waluty_Definicje.Size=new System.Drawing.Size(155,22);
      this.mnuSlowniki_Waluty_Definicje.Text="8.2. Definicje";
      this.mnuSlowniki_Waluty_Definicje.Click+=new System.EventHandler(this.mnuSlowniki_Waluty_Definicje_Click);
      // 
      // mnuSlowniki_TabeleOdsetek
      // 
      this.mnuSlowniki_TabeleOdsetek.Name="mnuSlowniki_TabeleOdsetek";
      this.mnuSlowniki_TabeleOdsetek.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_TabeleOdsetek.Text=" 9. Tabele odsetek";
      this.mnuSlowniki_TabeleOdsetek.Click+=new System.EventHandler(this.mnuSlowniki_TabeleOdsetek_Click);
      // 
      // mnuSlowniki_DniSwiateczne
      // 
      this.mnuSlowniki_DniSwiateczne.Name="mnuSlowniki_DniSwiateczne";
      this.mnuSlowniki_DniSwiateczne.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_DniSwiateczne.Text="10. Wykaz dni świątecznych";
      this.mnuSlowniki_DniSwiateczne.Click+=new System.EventHandler(this.mnuSlowniki_DniSwiateczne_Click);
      // 
      // toolStripMenuItem6
      // 
      this.toolStripMenuItem6.Name="toolStripMenuItem6";
      this.toolStripMenuItem6.Size=new System.Drawing.Size(335,6);
      // 
      // mnuSlowniki_StawkiVAT
      // 
      this.mnuSlowniki_StawkiVAT.Name="mnuSlowniki_StawkiVAT";
      this.mnuSlowniki_StawkiVAT.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_StawkiVAT.Text="11. Stawki VAT";
      this.mnuSlowniki_StawkiVAT.Click+=new System.EventHandler(this.mnuSlowniki_StawkiVAT_Click);
      // 
      // mnuSlowniki_GrupyVAT
      // 
      this.mnuSlowniki_GrupyVAT.Name="mnuSlowniki_GrupyVAT";
      this.mnuSlowniki_GrupyVAT.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_GrupyVAT.Text="12. Grupy VAT";
      this.mnuSlowniki_GrupyVAT.Click+=new System.EventHandler(this.mnuSlowniki_GrupyVAT_Click);
      // 
      // mnuSlowniki_RejestryVAT
      // 
      this.mnuSlowniki_RejestryVAT.Name="mnuSlowniki_RejestryVAT";
      this.mnuSlowniki_RejestryVAT.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_RejestryVAT.Text="13. Grupy rejestrów VAT";
      this.mnuSlowniki_RejestryVAT.Click+=new System.EventHandler(this.mnuSlowniki_RejestryVAT_Click);
      // 
      // wykazRejestrówVATToolStripMenuItem
      // 
      this.wykazRejestrówVATToolStripMenuItem.Name="wykazRejestrówVATToolStripMenuItem";
      this.wykazRejestrówVATToolStripMenuItem.Size=new System.Drawing.Size(338,22);
      this.wykazRejestrówVATToolStripMenuItem.Text="14. Wykaz rejestrów VAT";
      this.wykazRejestrówVATToolStripMenuItem.Click+=new System.EventHandler(this.wykazRejestrówVATToolStripMenuItem_Click);
      // 
      // toolStripMenuItem7
      // 
      this.toolStripMenuItem7.Name="toolStripMenuItem7";
      this.toolStripMenuItem7.Size=new System.Drawing.Size(335,6);
      // 
      // mnuSlowniki_TypyDowKs
      // 
      this.mnuSlowniki_TypyDowKs.Name="mnuSlowniki_TypyDowKs";
      this.mnuSlowniki_TypyDowKs.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_TypyDowKs.Text="15. Typy dowodów księgowych";
      this.mnuSlowniki_TypyDowKs.Click+=new System.EventHandler(this.mnuSlowniki_TypyDowKs_Click);
      // 
      // mnuSlownki_Zesp
      // 
      this.mnuSlownki_Zesp.Name="mnuSlownki_Zesp";
      this.mnuSlownki_Zesp.Size=new System.Drawing.Size(338,22);
      this.mnuSlownki_Zesp.Text="16. Zespoły kont";
      this.mnuSlownki_Zesp.Click+=new System.EventHandler(this.mnuSlownki_Zesp_Click);
      // 
      // mnuSlownki_Rozrachunki
      // 
      this.mnuSlownki_Rozrachunki.Name="mnuSlownki_Rozrachunki";
      this.mnuSlownki_Rozrachunki.Size=new System.Drawing.Size(338,22);
      this.mnuSlownki_Rozrachunki.Text="17. Rozrachunki";
      this.mnuSlownki_Rozrachunki.Click+=new System.EventHandler(this.mnuSlownki_Rozrachunki_Click);
      // 
      // toolStripMenuItem9
      // 
      this.toolStripMenuItem9.Name="toolStripMenuItem9";
      this.toolStripMenuItem9.Size=new System.Drawing.Size(335,6);
      // 
      // mnuSlowniki_Jm
      // 
      this.mnuSlowniki_Jm.Name="mnuSlowniki_Jm";
      this.mnuSlowniki_Jm.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_Jm.Text="18.  Jednostki miary";
      this.mnuSlowniki_Jm.Click+=new System.EventHandler(this.mnuSlowniki_Jm_Click);
      // 
      // mnuSlowniki_Jn
      // 
      this.mnuSlowniki_Jn.Name="mnuSlowniki_Jn";
      this.mnuSlowniki_Jn.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_Jn.Text="19. Jednostki naturlne";
      this.mnuSlowniki_Jn.Click+=new System.EventHandler(this.mnuSlowniki_Jn_Click);
      // 
      // mnuSlowniki_GJn
      // 
      this.mnuSlowniki_GJn.Name="mnuSlowniki_GJn";
      this.mnuSlowniki_GJn.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_GJn.Text="20. Grupy obiektów jednostek naturalnych";
      this.mnuSlowniki_GJn.Click+=new System.EventHandler(this.mnuSlowniki_GJn_Click);
      // 
      // mnuSlowniki_OE
      // 
      this.mnuSlowniki_OE.Name="mnuSlowniki_OE";
      this.mnuSlowniki_OE.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_OE.Text="21. Obiekty ewidencyjne";
      this.mnuSlowniki_OE.Click+=new System.EventHandler(this.mnuSlowniki_OE_Click);
      // 
      // toolStripMenuItem10
      // 
      this.toolStripMenuItem10.Name="toolStripMenuItem10";
      this.toolStripMenuItem10.Size=new System.Drawing.Size(335,6);
      // 
      // mnuSlowniki_EwPozab
      // 
      this.mnuSlowniki_EwPozab.Name="mnuSlowniki_EwPozab";
      this.mnuSlowniki_EwPozab.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_EwPozab.Text="22. Ewidencja pozabilansowa kosztów";
      this.mnuSlowniki_EwPozab.Click+=new System.EventHandler(this.mnuSlowniki_EwPozab_Click);
      // 
      // mnuSlowniki_TypyRM
      // 
      this.mnuSlowniki_TypyRM.Name="mnuSlowniki_TypyRM";
      this.mnuSlowniki_TypyRM.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_TypyRM.Text="23. Typy kosztów rozliczanych w czasie";
      this.mnuSlowniki_TypyRM.Click+=new System.EventHandler(this.mnuSlowniki_TypyRM_Click);
      // 
      // toolStripMenuItem13
      // 
      this.toolStripMenuItem13.Name="toolStripMenuItem13";
      this.toolStripMenuItem13.Size=new System.Drawing.Size(335,6);
      // 
      // mnuSlowniki_WW
      // 
      this.mnuSlowniki_WW.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSlowniki_WW1,
            this.kmnuSlowniki_WW2,
            this.mnuSlowniki_WW3,
            this.mnuSlowniki_WW4});
      this.mnuSlowniki_WW.Name="mnuSlowniki_WW";
      this.mnuSlowniki_WW.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_WW.Text="24. Transakcje wewnątrzwspólnotowe";
      // 
      // mnuSlowniki_WW1
      // 
      this.mnuSlowniki_WW1.Name="mnuSlowniki_WW1";
      this.mnuSlowniki_WW1.Size=new System.Drawing.Size(219,22);
      this.mnuSlowniki_WW1.Text="Kod towaru";
      this.mnuSlowniki_WW1.Click+=new System.EventHandler(this.mnuSlowniki_WW1_Click);
      // 
      // kmnuSlowniki_WW2
      // 
      this.kmnuSlowniki_WW2.Name="kmnuSlowniki_WW2";
      this.kmnuSlowniki_WW2.Size=new System.Drawing.Size(219,22);
      this.kmnuSlowniki_WW2.Text="Kod rodzaju transakcji";
      this.kmnuSlowniki_WW2.Click+=new System.EventHandler(this.mnuSlowniki_WW2_Click);
      // 
      // mnuSlowniki_WW3
      // 
      this.mnuSlowniki_WW3.Name="mnuSlowniki_WW3";
      this.mnuSlowniki_WW3.Size=new System.Drawing.Size(219,22);
      this.mnuSlowniki_WW3.Text="Kod rodzaju transportu";
      this.mnuSlowniki_WW3.Click+=new System.EventHandler(this.mnuSlowniki_WW3_Click);
      // 
      // mnuSlowniki_WW4
      // 
      this.mnuSlowniki_WW4.Name="mnuSlowniki_WW4";
      this.mnuSlowniki_WW4.Size=new System.Drawing.Size(219,22);
      this.mnuSlowniki_WW4.Text="Kod warunków dostaw";
      this.mnuSlowniki_WW4.Click+=new System.EventHandler(this.mnuSlowniki_WW4_Click);
      // 
      // toolStripMenuItem39
      // 
      this.toolStripMenuItem39.Name="toolStripMenuItem39";
      this.toolStripMenuItem39.Size=new System.Drawing.Size(335,6);
      // 
      // mnuSlowniki_KB
      // 
      this.mnuSlowniki_KB.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSlowniki_KB1,
            this.mnuSlowniki_KB2,
            this.mnuSlowniki_KB3,
            this.mnuSlowniki_KB4});
      this.mnuSlowniki_KB.Name="mnuSlowniki_KB";
      this.mnuSlowniki_KB.Size=new System.Drawing.Size(338,22);
      this.mnuSlowniki_KB.Text="25. Ewidencja kosztów na budynkach";
      // 
      // mnuSlowniki_KB1
      // 
      this.mnuSlowniki_KB1.Name="mnuSlowniki_KB1";
      this.mnuSlowniki_KB1.Size=new System.Drawing.Size(264,22);
      this.mnuSlowniki_KB1.Text="Wykaz kosztów na budynkach";
      this.mnuSlowniki_KB1.Click+=new System.EventHandler(this.mnuSlownik_KB1_Click);
      // 
      // mnuSlowniki_KB2
      // 
      this.mnuSlowniki_KB2.Name="mnuSlowniki_KB2";
      this.mnuSlowniki_KB2.Size=new System.Drawing.Size(264,22);
      this.mnuSlowniki_KB2.Text="Grupy budynków";
      this.mnuSlowniki_KB2.Click+=new System.EventHandler(this.mnuSlownik_KB2_Click);
      // 
      // mnuSlowniki_KB3
      // 
      this.mnuSlowniki_KB3.Name="mnuSlowniki_KB3";
      this.mnuSlowniki_KB3.Size=new System.Drawing.Size(264,22);
      this.mnuSlowniki_KB3.Text="Lokale gminne";
      this.mnuSlowniki_KB3.Click+=new System.EventHandler(this.mnuSlownik_KB3_Click);
      // 
      // mnuSlowniki_KB4
      // 
      this.mnuSlowniki_KB4.Name="mnuSlowniki_KB4";
      this.mnuSlowniki_KB4.Size=new System.Drawing.Size(264,22);
      this.mnuSlowniki_KB4.Text="Wykaz budynków";
      this.mnuSlowniki_KB4.Click+=new System.EventHandler(this.mnuSlownik_KB4_Click);
      // 
      // mnuAdministracja_Inne
      // 
      this.mnuAdministracja_Inne.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInne_OdtwP,
            this.mnuInne_KasArch,
            this.mnuInne_SprDef,
            this.mnuInne_SwojePaczki});
      this.mnuAdministracja_Inne.Name="mnuAdministracja_Inne";
      this.mnuAdministracja_Inne.Size=new System.Drawing.Size(216,22);
      this.mnuAdministracja_Inne.Text="Inne";
      // 
      // mnuInne_OdtwP
      // 
      this.mnuInne_OdtwP.Name="mnuInne_OdtwP";
      this.mnuInne_OdtwP.Size=new System.Drawing.Size(540,22);
      this.mnuInne_OdtwP.Text="Odtwierdzanie paczki dokumentów";
      this.mnuInne_OdtwP.Click+=new System.EventHandler(this.mnuInne_OdtwP_Click);
      // 
      // mnuInne_KasArch
      // 
      this.mnuInne_KasArch.Name="mnuInne_KasArch";
      this.mnuInne_KasArch.Size=new System.Drawing.Size(540,22);
      this.mnuInne_KasArch.Text="Kasowanie archiwum";
      this.mnuInne_KasArch.Click+=new System.EventHandler(this.mnuInne_KasArch_Click);
      // 
      // mnuInne_SprDef
      // 
      this.mnuInne_SprDef.Name="mnuInne_SprDef";
      this.mnuInne_SprDef.Size=new System.Drawing.Size(540,22);
      this.mnuInne_SprDef.Text="Kopiowanie konstrukcji sprawozdań wielokolumnowych z poprzedniego roku";
      this.mnuInne_SprDef.Click+=new System.EventHandler(this.mnuInne_SprDef_Click);
      // 
      // mnuInne_SwojePaczki
      // 
      this.mnuInne_SwojePaczki.Name="mnuInne_SwojePaczki";
      this.mnuInne_SwojePaczki.Size=new System.Drawing.Size(540,22);
      this.mnuInne_SwojePaczki.Text="Ogranicznei dostępu do paczek";
      this.mnuInne_SwojePaczki.Click+=new System.EventHandler(this.mnuAdministracja_SwojePaczki_Click);
      // 
      // toolStripMenuItem5
      // 
      this.toolStripMenuItem5.Name="toolStripMenuItem5";
      this.toolStripMenuItem5.Size=new System.Drawing.Size(213,6);
      // 
      // mnuAdministracja_ZarzadzanieDostepem
      // 
      this.mnuAdministracja_ZarzadzanieDostepem.Name="mnuAdministracja_ZarzadzanieDostepem";
      this.mnuAdministracja_ZarzadzanieDostepem.Size=new System.Drawing.Size(216,22);
      this.mnuAdministracja_ZarzadzanieDostepem.Text="Zarządzanie dostępem ";
      this.mnuAdministracja_ZarzadzanieDostepem.Click+=new System.EventHandler(this.mnuAdministracja_ZarzadzanieDostepem_Click);
      // 
      // mnuAdministracja_AlokacjaLicencji
      // 
      this.mnuAdministracja_AlokacjaLicencji.Name="mnuAdministracja_AlokacjaLicencji";
      this.mnuAdministracja_AlokacjaLicencji.Size=new System.Drawing.Size(216,22);
      this.mnuAdministracja_AlokacjaLicencji.Text="Alokacja licencji";
      this.mnuAdministracja_AlokacjaLicencji.Click+=new System.EventHandler(this.mnuAdministracja_AlokacjaLicencji_Click);
      // 
      // toolStripMenuItem15
      // 
      this.toolStripMenuItem15.Name="toolStripMenuItem15";
      this.toolStripMenuItem15.Size=new System.Drawing.Size(213,6);
      // 
      // mnuAdministracja_RejestracjaWtyczek
      // 
      this.mnuAdministracja_RejestracjaWtyczek.Name="mnuAdministracja_RejestracjaWtyczek";
      this.mnuAdministracja_RejestracjaWtyczek.Size=new System.Drawing.Size(216,22);
      this.mnuAdministracja_RejestracjaWtyczek.Text="Rejestracja wtyczek";
      this.mnuAdministracja_RejestracjaWtyczek.Click+=new System.EventHandler(this.mnuAdministracja_RejestracjaWtyczek_Click);
      // 
      // mnuOkna
      // 
      this.mnuOkna.Name="mnuOkna";
      this.mnuOkna.Size=new System.Drawing.Size(52,34);
      this.mnuOkna.Text="Okna";
      // 
      // mnuPomoc
      // 
      this.mnuPomoc.Alignment=System.Windows.Forms.ToolStripItemAlignment.Right;
      this.mnuPomoc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPomoc_OProgramie,
            this.mnuPomoc_Licencja,
            this.mnuPomoc_Dokumentacja,
            this.mnuPomoc_ZmianyWProgramie,
            this.mnuPomoc_Nawigacja,
            this.toolStripMenuItem41,
            this.mnuPomoc_PomocRENRONEX,
            this.mnuPomoc_PomocWindows});
      this.mnuPomoc.Name="mnuPomoc";
      this.mnuPomoc.Overflow=System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
      this.mnuPomoc.Size=new System.Drawing.Size(63,34);
      this.mnuPomoc.Text="Pomoc";
      // 
      // mnuPomoc_OProgramie
      // 
      this.mnuPomoc_OProgramie.Name="mnuPomoc_OProgramie";
      this.mnuPomoc_OProgramie.Size=new System.Drawing.Size(325,22);
      this.mnuPomoc_OProgramie.Text="O programie";
      this.mnuPomoc_OProgramie.Click+=new System.EventHandler(this.mnuPomoc_OProgramie_Click);
      // 
      // mnuPomoc_Licencja
      // 
      this.mnuPomoc_Licencja.Name="mnuPomoc_Licencja";
      this.mnuPomoc_Licencja.Size=new System.Drawing.Size(325,22);
      this.mnuPomoc_Licencja.Text="Obsługa licencji";
      this.mnuPomoc_Licencja.Click+=new System.EventHandler(this.mnuPomoc_Licencja_Click);
      // 
      // mnuPomoc_Dokumentacja
      // 
      this.mnuPomoc_Dokumentacja.Name="mnuPomoc_Dokumentacja";
      this.mnuPomoc_Dokumentacja.Size=new System.Drawing.Size(325,22);
      this.mnuPomoc_Dokumentacja.Text="Dokumentacja";
      this.mnuPomoc_Dokumentacja.Click+=new System.EventHandler(this.mnuPomoc_Dokumentacja_Click);
      // 
      // mnuPomoc_ZmianyWProgramie
      // 
      this.mnuPomoc_ZmianyWProgramie.Name="mnuPomoc_ZmianyWProgramie";
      this.mnuPomoc_ZmianyWProgramie.Size=new System.Drawing.Size(325,22);
      this.mnuPomoc_ZmianyWProgramie.Text="Zmiany w programie";
      this.mnuPomoc_ZmianyWProgramie.Click+=new System.EventHandler(this.mnuPomoc_ZmianyWProgramie_Click);
      // 
      // mnuPomoc_Nawigacja
      // 
      this.mnuPomoc_Nawigacja.Name="mnuPomoc_Nawigacja";
      this.mnuPomoc_Nawigacja.Size=new System.Drawing.Size(325,22);
      this.mnuPomoc_Nawigacja.Text="Skróty klawiaturowe";
      this.mnuPomoc_Nawigacja.Click+=new System.EventHandler(this.mnuPomoc_Nawigacja_Click);
      // 
      // toolStripMenuItem41
      // 
      this.toolStripMenuItem41.Name="toolStripMenuItem41";
      this.toolStripMenuItem41.Size=new System.Drawing.Size(322,6);
      // 
      // mnuPomoc_PomocRENRONEX
      // 
      this.mnuPomoc_PomocRENRONEX.Image=((System.Drawing.Image)(resources.GetObject("mnuPomoc_PomocRENRONEX.Image")));
      this.mnuPomoc_PomocRENRONEX.Name="mnuPomoc_PomocRENRONEX";
      this.mnuPomoc_PomocRENRONEX.Size=new System.Drawing.Size(325,22);
      this.mnuPomoc_PomocRENRONEX.Text="Pomoc zdalna";
      this.mnuPomoc_PomocRENRONEX.Click+=new System.EventHandler(this.mnuPomoc_PomocP88_Click);
      // 
      // mnuPomoc_PomocWindows
      // 
      this.mnuPomoc_PomocWindows.Image=((System.Drawing.Image)(resources.GetObject("mnuPomoc_PomocWindows.Image")));
      this.mnuPomoc_PomocWindows.Name="mnuPomoc_PomocWindows";
      this.mnuPomoc_PomocWindows.Size=new System.Drawing.Size(325,22);
      this.mnuPomoc_PomocWindows.Text="Szybka pomoc zdalna systemu Windows";
      this.mnuPomoc_PomocWindows.Click+=new System.EventHandler(this.mnuPomoc_PomocWindows_Click);
      // 
      // mnuOkrSpr
      // 
      this.mnuOkrSpr.Alignment=System.Windows.Forms.ToolStripItemAlignment.Right;
      this.mnuOkrSpr.Name="mnuOkrSpr";
      this.mnuOkrSpr.Overflow=System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
      this.mnuOkrSpr.Size=new System.Drawing.Size(55,34);
      this.mnuOkrSpr.Text="&Okres";
      this.mnuOkrSpr.Click+=new System.EventHandler(this.mnuOkrSpr_Click);
      // 
      // mnuJednostka
      // 
      this.mnuJednostka.Alignment=System.Windows.Forms.ToolStripItemAlignment.Right;
      this.mnuJednostka.Name="mnuJednostka";
      this.mnuJednostka.Overflow=System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
      this.mnuJednostka.Size=new System.Drawing.Size(82,34);
      this.mnuJednostka.Text="&Jednostka";
      this.mnuJednostka.Click+=new System.EventHandler(this.mnuJednostka_Click);
      // 
      // statusStrip
      // 
      this.statusStrip.Font=new System.Drawing.Font("Tahoma",10F);
      this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblLoggedUser,
            this.lblCurrentConnection,
            this.lblSpace,
            this.lblLicencja});
      this.statusStrip.Location=new System.Drawing.Point(0,543);
      this.statusStrip.Name="statusStrip";
      this.statusStrip.Padding=new System.Windows.Forms.Padding(1,0,30,0);
      this.statusStrip.Size=new System.Drawing.Size(1162,24);
      this.statusStrip.TabIndex=9;
      this.statusStrip.Text="stsStrip";
      // 
      // lblLoggedUser
      // 
      this.lblLoggedUser.BackColor=System.Drawing.SystemColors.Info;
      this.lblLoggedUser.Font=new System.Drawing.Font("Tahoma",10F,System.Drawing.FontStyle.Bold);
      this.lblLoggedUser.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
      this.lblLoggedUser.Name="lblLoggedUser";
      this.lblLoggedUser.Size=new System.Drawing.Size(151,19);
      this.lblLoggedUser.Text="Witaj, zalogowany @";
      // 
      // lblCurrentConnection
      // 
      this.lblCurrentConnection.BackColor=System.Drawing.Color.PaleTurquoise;
      this.lblCurrentConnection.DoubleClickEnabled=true;
      this.lblCurrentConnection.Font=new System.Drawing.Font("Segoe UI",10F,System.Drawing.FontStyle.Bold);
      this.lblCurrentConnection.ForeColor=System.Drawing.Color.MidnightBlue;
      this.lblCurrentConnection.Image=((System.Drawing.Image)(resources.GetObject("lblCurrentConnection.Image")));
      this.lblCurrentConnection.Name="lblCurrentConnection";
      this.lblCurrentConnection.Size=new System.Drawing.Size(105,19);
      this.lblCurrentConnection.Text="Połączenie..";
      this.lblCurrentConnection.DoubleClick+=new System.EventHandler(this.lblCurrentConnection_DoubleClick);
      // 
      // lblSpace
      // 
      this.lblSpace.Name="lblSpace";
      this.lblSpace.Size=new System.Drawing.Size(798,19);
      this.lblSpace.Spring=true;
      // 
      // lblLicencja
      // 
      this.lblLicencja.Name="lblLicencja";
      this.lblLicencja.Size=new System.Drawing.Size(77,19);
      this.lblLicencja.Text="Licencja - ?";
      // 
      // F_Main
      // 
      this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
      this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize=new System.Drawing.Size(1162,567);
      this.Controls.Add(this.mnuMain);
      this.Controls.Add(this.statusStrip);
      this.Icon=((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.IsMdiContainer=true;
      this.MinimumSize=new System.Drawing.Size(860,600);
      this.Name="F_Main";
      this.StartPosition=System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text="SYRORIX.NET";
      this.WindowState=System.Windows.Forms.FormWindowState.Maximized;
      this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.F_Main_FormClosing);
      this.FormClosed+=new System.Windows.Forms.FormClosedEventHandler(this.F_Main_FormClosed);
      this.Load+=new System.EventHandler(this.F_Main_Load);
      this.Shown+=new System.EventHandler(this.F_Main_Shown);
      this.Resize+=new System.EventHandler(this.F_Main_Resize);
      this.mnuMain.ResumeLayout(false);
      this.mnuMain.PerformLayout();
      this.statusStrip.ResumeLayout(false);
      this.statusStrip.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    private System.Windows.Forms.MenuStrip mnuMain;
    private System.Windows.Forms.ToolStripMenuItem mnuProgram;
    private System.Windows.Forms.ToolStripMenuItem mnuProgram_ChangePwd;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
    private System.Windows.Forms.ToolStripMenuItem mnuProgram_ScematySK;
    private System.Windows.Forms.ToolStripMenuItem mnuProgram_Parametry;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem mnuProgram_RozlMies;
    private System.Windows.Forms.ToolStripMenuItem mnuProgram_ZamKont;
    private System.Windows.Forms.ToolStripMenuItem mnuProgram_ZatwPaczek;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem38;
    private System.Windows.Forms.ToolStripMenuItem mnuProgram_ZamRoku;
    private System.Windows.Forms.ToolStripMenuItem mnuProbram_ZamRokuB;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem37;
    private System.Windows.Forms.ToolStripMenuItem mnuProgram_ChangeConnection;
    private System.Windows.Forms.ToolStripMenuItem mnuProgram_Zakoncz;
    private System.Windows.Forms.ToolStripMenuItem mnuDokumenty;
    private System.Windows.Forms.ToolStripMenuItem mnuDokumenty_Paczki;
    private System.Windows.Forms.ToolStripMenuItem mnuDokumenty_Rej;
    private System.Windows.Forms.ToolStripMenuItem mnuDokumenty_Monity;
    private System.Windows.Forms.ToolStripMenuItem mnuDokumenty_RoznKurs;
    private System.Windows.Forms.ToolStripMenuItem mnuDokumenty_RoznKursNZ;
    private System.Windows.Forms.ToolStripMenuItem mnuDokumenty_RoznKursPR;
    private System.Windows.Forms.ToolStripMenuItem mnuDokumenty_KosztyOkr;
    private System.Windows.Forms.ToolStripMenuItem mnuDokumenty_WW;
    private System.Windows.Forms.ToolStripMenuItem mnuDokumenty_NotyKor;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem28;
    private System.Windows.Forms.ToolStripMenuItem mnuDokumenty_Dziennik;
    private System.Windows.Forms.ToolStripMenuItem mnuDokumenty_NiepobraneSekr;
    private System.Windows.Forms.ToolStripMenuItem mnuKartoteki;
    private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_StanyKont;
    private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_StanyKonta;
    private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_Kontr;
    private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_Prac;
    private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_przelewy;
    private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_PlanKont;
    private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_PlanKontKraj;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem52;
    private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_KPIR;
    private System.Windows.Forms.ToolStripMenuItem mnuAnalizy;
    private System.Windows.Forms.ToolStripMenuItem mnuAnalizy_NalZob;
    private System.Windows.Forms.ToolStripMenuItem mnuAnalizy_PozRoz;
    private System.Windows.Forms.ToolStripMenuItem mnuAnalizy_ObrKontr;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem20;
    private System.Windows.Forms.ToolStripMenuItem mnuAnalizy_WplWyd;
    private System.Windows.Forms.ToolStripMenuItem mnuAnalizy_Fifo;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
    private System.Windows.Forms.ToolStripMenuItem mnuAnalizy_ZgodnRej;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem19;
    private System.Windows.Forms.ToolStripMenuItem mnuAnalizy_KosztyPozab;
    private System.Windows.Forms.ToolStripMenuItem mnuAnalizy_KosztyBud;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem30;
    private System.Windows.Forms.ToolStripMenuItem mnuAnalizy_Specjalne;
    private System.Windows.Forms.ToolStripMenuItem mnuAnalizy_Specjalne1;
    private System.Windows.Forms.ToolStripMenuItem mnuAnalizy_Specjalne2;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem47;
    private System.Windows.Forms.ToolStripMenuItem mnuAnalizy_WyszDekr;
    private System.Windows.Forms.ToolStripMenuItem mnuZestawienia;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_KsiegaG;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_KsiegaG1;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_KsiegaG2;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_ObrotyK1;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_ObrotyK2;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_Rej;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_RejZS;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_RejSS;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_RejZZ;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_RejSZ;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem21;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_Rej_WW;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_RejKontr;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_RejKontrD;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem42;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_RejW;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_RejMkW;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem50;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_RejZSOss;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_RejSSOss;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem51;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_ObrotyKontrah;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_Zapisy;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_ZapisyD;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem43;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_ZapisyKOE;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_ZapisyOE;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem44;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_ZapKontr;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_ZapisyW;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem45;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_ZapisyJN1;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_ZapisyJN2;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob1;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob2;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob3;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem22;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob4;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob5;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob6;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob7;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob8;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob9;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob10;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob11;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob12;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob13;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem46;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob14;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob14_1;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob14_2;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob14_3;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem48;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob15;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob15_2023;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob15_2022;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob16;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob16_Wersja2;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob16_Wersja1;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob17;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_NalZob18;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_PozRoz;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_Koszty;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_Koszty1;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem31;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_Koszty2;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_Koszty3;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_Koszty4;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_Dzienik;
    private System.Windows.Forms.ToolStripMenuItem bilansOtwarciaToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_Inne;
    private System.Windows.Forms.ToolStripMenuItem mnuZest_Inne_PlanKont;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem mnuZestawienia_Definiowalne;
    private System.Windows.Forms.ToolStripMenuItem mnuSpr;
    private System.Windows.Forms.ToolStripMenuItem mnuSpr_Podst;
    private System.Windows.Forms.ToolStripMenuItem mnuSpr_W;
    private System.Windows.Forms.ToolStripMenuItem mnuSpr_Contr;
    private System.Windows.Forms.ToolStripMenuItem mnuSpr_ContrA;
    private System.Windows.Forms.ToolStripMenuItem mnuSpr_ContrP;
    private System.Windows.Forms.ToolStripMenuItem mnuSpr_ContrW;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem24;
    private System.Windows.Forms.ToolStripMenuItem mnuSpr_Vat7;
    private System.Windows.Forms.ToolStripMenuItem mnuSpr_JPKVat;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem25;
    private System.Windows.Forms.ToolStripMenuItem mnuSpr_JPK_V7;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem29;
    private System.Windows.Forms.ToolStripMenuItem mnuSpr_VatUE;
    private System.Windows.Forms.ToolStripMenuItem mnuSpr_VIUDO;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem36;
    private System.Windows.Forms.ToolStripMenuItem mnuSpr_Pod;
    private System.Windows.Forms.ToolStripMenuItem mnuSpr_WynFin;
    private System.Windows.Forms.ToolStripMenuItem mnuSpr_Wspolnicy;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem49;
    private System.Windows.Forms.ToolStripMenuItem mnuSpr_JPK_KR;
    private System.Windows.Forms.ToolStripMenuItem mnuSpr_JPK_WB;
    private System.Windows.Forms.ToolStripMenuItem mnuTrans;
    private System.Windows.Forms.ToolStripMenuItem mnuTrans_P88Obrot;
    private System.Windows.Forms.ToolStripMenuItem mnuTrans_P88ObrotXML;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
    private System.Windows.Forms.ToolStripMenuItem mnuTrans_Dekrety;
    private System.Windows.Forms.ToolStripMenuItem mnuTrans_DekretyPodst;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
    private System.Windows.Forms.ToolStripMenuItem mnuTrans_WB;
    private System.Windows.Forms.ToolStripMenuItem mnuTrans_CzCollect;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem23;
    private System.Windows.Forms.ToolStripMenuItem mnuTrans_RozPlac;
    private System.Windows.Forms.ToolStripMenuItem mnuTrans_SklPlac;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem26;
    private System.Windows.Forms.ToolStripMenuItem mnuTrans_STW;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem27;
    private System.Windows.Forms.ToolStripMenuItem mnuTrans_Kasa;
    private System.Windows.Forms.ToolStripMenuItem mnuTrans_KasaBank;
    private System.Windows.Forms.ToolStripMenuItem mnuTrans_KasaBankXML;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem40;
    private System.Windows.Forms.ToolStripMenuItem mnuTrans_Cz;
    private System.Windows.Forms.ToolStripMenuItem mnuTrans_Cz1;
    private System.Windows.Forms.ToolStripMenuItem mnuTrans_Cz2;
    private System.Windows.Forms.ToolStripMenuItem mnuBudzet;
    private System.Windows.Forms.ToolStripMenuItem mnuBudzet_Plan;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem32;
    private System.Windows.Forms.ToolStripMenuItem mnuBudzet_Zest;
    private System.Windows.Forms.ToolStripMenuItem mnuBudzet_Zest1;
    private System.Windows.Forms.ToolStripMenuItem mnuBudzet_Zest2;
    private System.Windows.Forms.ToolStripMenuItem mnuBudzet_Zest3;
    private System.Windows.Forms.ToolStripMenuItem mnuBudzet_Zest4;
    private System.Windows.Forms.ToolStripMenuItem mnuBudzet_Spr;
    private System.Windows.Forms.ToolStripMenuItem mnuBudzet_Spr1;
    private System.Windows.Forms.ToolStripMenuItem mnuBudzet_Spr2;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem35;
    private System.Windows.Forms.ToolStripMenuItem mnuBudzet_Spr3;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem33;
    private System.Windows.Forms.ToolStripMenuItem mnuBudzet_Vat;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem34;
    private System.Windows.Forms.ToolStripMenuItem mnuBudzet_Zad;
    private System.Windows.Forms.ToolStripMenuItem mnuAdministracja;
    private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_Jednostki;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_LataObrotowe;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_OkresySpraw;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_TypyKlientow;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_Kraje;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_TypyKlentow;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_Regiony;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_StatusyKlientow;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_FormyPrawne;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_SegmentyRynku;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_Wojew;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_Urzedy;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_BankiWlasne;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_SposobyZaplat;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_Waluty;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_Waluty_Kursy;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_Waluty_Definicje;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_TabeleOdsetek;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_DniSwiateczne;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_StawkiVAT;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_GrupyVAT;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_RejestryVAT;
    private System.Windows.Forms.ToolStripMenuItem wykazRejestrówVATToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_TypyDowKs;
    private System.Windows.Forms.ToolStripMenuItem mnuSlownki_Zesp;
    private System.Windows.Forms.ToolStripMenuItem mnuSlownki_Rozrachunki;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_Jm;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_Jn;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_GJn;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_OE;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_EwPozab;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_TypyRM;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_WW;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_WW1;
    private System.Windows.Forms.ToolStripMenuItem kmnuSlowniki_WW2;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_WW3;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_WW4;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem39;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_KB;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_KB1;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_KB2;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_KB3;
    private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_KB4;
    private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Inne;
    private System.Windows.Forms.ToolStripMenuItem mnuInne_OdtwP;
    private System.Windows.Forms.ToolStripMenuItem mnuInne_KasArch;
    private System.Windows.Forms.ToolStripMenuItem mnuInne_SprDef;
    private System.Windows.Forms.ToolStripMenuItem mnuInne_SwojePaczki;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
    private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_ZarzadzanieDostepem;
    private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_AlokacjaLicencji;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
    private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_RejestracjaWtyczek;
    private System.Windows.Forms.ToolStripMenuItem mnuOkna;
    private System.Windows.Forms.ToolStripMenuItem mnuPomoc;
    private System.Windows.Forms.ToolStripMenuItem mnuPomoc_OProgramie;
    private System.Windows.Forms.ToolStripMenuItem mnuPomoc_Licencja;
    private System.Windows.Forms.ToolStripMenuItem mnuPomoc_Dokumentacja;
    private System.Windows.Forms.ToolStripMenuItem mnuPomoc_ZmianyWProgramie;
    private System.Windows.Forms.ToolStripMenuItem mnuPomoc_Nawigacja;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem41;
    private System.Windows.Forms.ToolStripMenuItem mnuPomoc_PomocRENRONEX;
    private System.Windows.Forms.ToolStripMenuItem mnuPomoc_PomocWindows;
    private System.Windows.Forms.ToolStripMenuItem mnuOkrSpr;
    private System.Windows.Forms.ToolStripMenuItem mnuJednostka;
    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.ToolStripStatusLabel lblLoggedUser;
    private System.Windows.Forms.ToolStripStatusLabel lblCurrentConnection;
    private System.Windows.Forms.ToolStripStatusLabel lblSpace;
    private System.Windows.Forms.ToolStripStatusLabel lblLicencja;
  }
}
