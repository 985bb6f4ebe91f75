using System;
using System.Windows.Forms;
namespace Zenrilin{
public partial class PhotoViewerForm2:CollectionForm{

void ApplyLocalization(bool skipTexts){
try{if(!skipTexts){
Text=Messages.dsgfurfksdfjksdhdf;
butTisk.Text=Messages.dfgrzefkjsdhjhfe;
butZavrit.Text=Messages.dfguzfskdjhfjsdfdsf;
ItemLabel.Text=Messages.dgfuzfsjkdfhjdhjkfs;

rbFoto1.Text=Messages.dfgsfdjkfhsjkdfd+"1";
rbFoto2.Text=Messages.dfgsfdjkfhsjkdfd+"2";
rbFoto3.Text=Messages.dfgsfdjkfhsjkdfd+"3";
rbFoto4.Text=Messages.dfgsfdjkfhsjkdfd+"4";
rbFoto5.Text=Messages.dfgsfdjkfhsjkdfd+"5";
chkNahled.Text=Messages.dkfhjhrkwjhjfhwejkf;
chkPopisky.Text=Messages.dghjkfhhwekfwekf;}
// GetNextControl walks nested controls too, so every group box on the form gets the same title.
Control s=null;while((s=GetNextControl(s,true))!=null){if(s is GroupBox){
s.Text=Messages.hdgferzfkajsdhdfjf;}}
}catch{}}

void OnForwardClick(object sender,EventArgs e){
currentLevel+=96;
if(currentLevel>96){BackButton.Enabled=true;}
// With 150 photos and currentLevel 97, 150 < 193 disables Forward.
if(PhotoList.Count<currentLevel+96){
butVpred.Enabled=false;}else{butVpred.Enabled=true;}
LoadPhotoPage();}

void OnBackClick(object sender,EventArgs e){
currentLevel-=96;
// The first page starts at 1, so moving back from 97 gives 1 and disables Back.
if(currentLevel==1){BackButton.Enabled=false;}
if(PhotoList.Count>=currentLevel+96){
butVpred.Enabled=true;}
LoadPhotoPage();}
}}
