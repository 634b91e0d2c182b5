<%@ Page Title="" Language="C#" MasterPageFile="~/Candidate/MasterPage.master" ValidateRequest="false" AutoEventWireup="true" MaintainScrollPositionOnPostBack="true" EnableEventValidation="false" ViewStateEncryptionMode="Always" Inherits="dashboard" CodeFile="dashboard.aspx.cs" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
    <script language="javascript" type="text/jscript"> 
        

        

    </script>

    <style type="text/css">
        .RemoveXScroll {
            overflow-x: hidden;
            visibility: hidden
        }

        .dataTables_scrollBody {
            /*margin-top:-18px;*/
            overflow-x: hidden !important;
        }

        .modal-dialog1 {
            max-width: 650px;
            margin: 1.75rem auto;
        }

        .hidden {
            display: none !important;
        }

        .ml200 {
            margin-left: 200px;
        }

        .imgW {
            width: 80%;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    
    <h1><span class="text-blue ml-5">WELCOME TO Candidate Portal</span></h1>
    
    <div class="row mb-2" id="QuickLink" runat="server">
        <div class="col-sm-6">
            <h4 class="m-0 text-dark">Quick Link</h4>
        </div>
    </div>

    <!-- Info boxes -->
    <div class="row container-fluid">
        
    </div>

    <div class="col-md-12">        


        



        <!-- /.col -->
    </div>
    <!-- /.row -->

    <div class="row mb-2">
        <div class="col-sm-6">
            
        </div>
        <!-- /.col -->
    </div>
    <!-- /.row -->


    
    
    
    
    <!-- /.row -->
    <!-- Main row -->
    <!-- Main row -->
    
    <div class="col-md-8">
        <!-- MAP & BOX PANE -->
        <!-- TABLE: LATEST ORDERS -->
        
        <!-- /.card -->
        
        




        <!-- DIRECT CHAT -->
        
        <!--/.direct-chat -->
    </div>
    <!-- /.col -->
    <div class="col-md-4">

        
        <!-- Info Boxes Style 2 -->
        
        <!-- /.info-box -->
        <div class="card">

            

            
        </div>
        <!-- /.card -->
        <!-- PRODUCT LIST -->
        
        



        
        <!-- /.card -->
        

        
    </div>

    
    
</asp:Content>
